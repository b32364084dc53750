// Address translation part of the server stand-in: a local number is turned into the global
// number format (+country area number) with the numbering context named by the request.
using System.Collections.Generic;
using System.Linq;
using Siemens.Galvevan.Services.AddressTranslatorWebService;

namespace StandIn
{
    public partial class Store
    {
        /// <summary>
        /// Numbering context id → country code and area code.
        /// </summary>
        public Dictionary<string, string[]> Contexts { get; } = new Dictionary<string, string[]>();
    }

    public class AddressTranslator : Handler<AddressTranslator_Service>
    {
        private const int WithLineOut = 0;

        /// <summary>
        /// Dialled digits: "00…" is international, "0…" national, anything else local to the
        /// context's area; with line-out the leading outside-line digit 0 is dropped first.
        /// </summary>
        public ConvertLocalToNormalizedNumberReply convertLocalToNormalizedNumber(ConvertLocalToNormalizedNumberRequest request)
        {
            string[] context;
            if (request.contextid == null || !Store.Contexts.TryGetValue(request.contextid, out context))
            {
                throw new Fault("AddressTranslatorException", "Unknown numbering context '" + request.contextid + "'.", 1);
            }
            string digits = new string((request.localnumber ?? "").Where(c => char.IsDigit(c) || c == '*' || c == '#').ToArray());
            if (request.lineout == WithLineOut && digits.StartsWith("0"))
            {
                digits = digits.Substring(1);
            }
            if (digits.Length == 0)
            {
                throw new Fault("AddressTranslatorException", "No number to convert.", 2);
            }
            string number;
            if (digits.StartsWith("00"))
            {
                number = "+" + digits.Substring(2);
            }
            else if (digits.StartsWith("0"))
            {
                number = "+" + context[0] + digits.Substring(1);
            }
            else
            {
                number = "+" + context[0] + context[1] + digits;
            }
            ConvertLocalToNormalizedNumberReply reply = new ConvertLocalToNormalizedNumberReply();
            reply.normalizednumber = new NormalizedNumber();
            reply.normalizednumber.normalizednumber = number;
            return reply;
        }
    }
}
