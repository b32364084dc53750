/*
 * Works on the journal of the user's own SIP device, built from the user and server names.
 * Eventing and journal entry creation are switched on first, then the records are listed and
 * printed. It deletes the first record by id and the rest by an "ALL" filter, counts what is left
 * and turns eventing off again.
 */
using System;
using Siemens.Galvevan.Services.JournalFacadeService;
using Siemens.Galvevan.Services.JournalFacadeWebService;

namespace Examples.Services
{
    public static partial class Calls
    {
        /// <summary>
        /// Switches journaling on for the user's device (calls through the call-control service,
        /// e.g. the BComApi example, then leave records), lists the records, deletes one by id and
        /// the rest by filter, and turns journal eventing on and off.
        /// </summary>
        public static void Journal()
        {
            JournalFacadeManagement journal = new JournalFacadeManagement();
            if (!Started(journal.Start(Server, Port, User, Passphrase, false, false, false)))
            {
                return;
            }
            // The device address has the form sip:USER@SERVER and is passed to every record call
            // below.
            string sDevice = "sip:" + User + "@" + Server;
            // One "ALL" filter serves both for listing and for the delete-by-filter.
            JFJournalFilter all = new JFJournalFilter();
            all.enumValue = "ALL";
            Console.WriteLine("EnableEventingEx: " + journal.EnableEventingEx(User));
            Console.WriteLine("CreateJournalEntries: " + journal.CreateJournalEntries(User, sDevice, true));
            // A null record list becomes an empty array, so the loop and the Length checks below
            // work with no records.
            JFJournalRecord[] records = journal.GetJournalRecordList(sDevice, 0, 0, all, 10, User).journalRecordList ?? new JFJournalRecord[0];
            foreach (JFJournalRecord record in records)
            {
                Console.WriteLine("GetJournalRecordList: record " + record.recordId + " " + record.direction.enumValue + " " + record.callType.enumValue
                    + " with " + record.deviceB + " at " + record.createdTime + " for " + record.duration + " s");
            }
            // The delete by id runs only when at least one record exists, since it reads
            // records[0].
            if (records.Length > 0)
            {
                Console.WriteLine("DeleteJournalRecordsEx " + records[0].recordId + ": " + journal.DeleteJournalRecordsEx(sDevice, new string[] { records[0].recordId }, User));
            }
            // Prints the reply's tag as the number deleted.
            Console.WriteLine("DeleteJournalRecordsByFilter: " + journal.DeleteJournalRecordsByFilter(sDevice, all, User).tag + " deleted");
            // Lists again with the same filter, so a count of 0 shows that the filter delete
            // removed the rest.
            Console.WriteLine("records left: " + (journal.GetJournalRecordList(sDevice, 0, 0, all, 10, User).journalRecordList ?? new JFJournalRecord[0]).Length);
            Console.WriteLine("DisableEventingRequest: " + journal.DisableEventingRequest(User));
        }
    }
}
