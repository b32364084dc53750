using System;
using Siemens.Galvevan.Services.JournalFacadeService;
using Siemens.Galvevan.Services.JournalFacadeWebService;

namespace Examples.Services
{
    public static partial class Calls
    {
        /// <summary>
        /// Creates journal entries for the user's device, lists them, deletes one by id and the
        /// rest by filter, and turns journal eventing on and off.
        /// </summary>
        public static void Journal()
        {
            JournalFacadeManagement journal = new JournalFacadeManagement();
            Console.WriteLine("Start: " + journal.Start(Server, Port, User, Passphrase, false, false, false).Successful);
            string sDevice = "sip:" + User + "@" + Server;
            JFJournalFilter all = new JFJournalFilter();
            all.enumValue = "ALL";
            Console.WriteLine("EnableEventingEx: " + journal.EnableEventingEx(User));
            Console.WriteLine("CreateJournalEntries: " + journal.CreateJournalEntries(User, sDevice, true));
            journal.CreateJournalEntries(User, sDevice, true);
            JFJournalRecord[] records = journal.GetJournalRecordList(sDevice, 0, 0, all, 10, User).journalRecordList;
            foreach (JFJournalRecord record in records)
            {
                Console.WriteLine("GetJournalRecordList: record " + record.recordId + " of " + record.deviceA + " at " + record.createdTime);
            }
            Console.WriteLine("DeleteJournalRecordsEx " + records[0].recordId + ": " + journal.DeleteJournalRecordsEx(sDevice, new string[] { records[0].recordId }, User));
            Console.WriteLine("DeleteJournalRecordsByFilter: " + journal.DeleteJournalRecordsByFilter(sDevice, all, User).tag + " deleted");
            Console.WriteLine("records left: " + (journal.GetJournalRecordList(sDevice, 0, 0, all, 10, User).journalRecordList ?? new JFJournalRecord[0]).Length);
            Console.WriteLine("DisableEventingRequest: " + journal.DisableEventingRequest(User));
        }
    }
}
