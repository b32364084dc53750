/*
 * Runs the presence service calls on the user's own presentity, with a made-up watcher address on
 * the same server. The Presence method goes in order: subscription and acceptance, then status,
 * ACL, location, note, maximum calls and deployment mode, each set and then read back.
 * PresenceTarget sets a one-entry target table and reads it back. Each method starts its own
 * service object and returns if Started reports failure.
 */
using System;
using Siemens.Galvevan.Services.PresenceService;
using Siemens.Galvevan.Services.PresenceTargetService;
using Siemens.Galvevan.Services.PresenceTargetWebService;
using Siemens.Galvevan.Services.PresenceWebService31;

namespace Examples.Services
{
    public static partial class Calls
    {
        /// <summary>
        /// Subscribes to the user's own presence, accepts it, sets and reads the status, sets and
        /// reads an ACL, location, note and preferences.
        /// </summary>
        public static void Presence()
        {
            PresenceManagement31 presence = new PresenceManagement31();
            if (!Started(presence.Start(Server, Port, User, Passphrase, false, false, false)))
            {
                return;
            }
            // The watcher address is formed as watcher@SERVER and used as the subscriber, the
            // status reader and the ACL subject.
            string sWatcher = "watcher@" + Server;
            Console.WriteLine("Subscribe: " + presence.Subscribe(User, sWatcher));
            Console.WriteLine("AcceptSubscriber: " + presence.AcceptSubscriber(User, sWatcher));
            Console.WriteLine("SetUserPresenceStatus: " + presence.SetUserPresenceStatus(User, PresenceManagement31.UserStatus.OSC_Busy));
            // The status is read as seen by the watcher, for a list holding only the user.
            foreach (PresenceUserStatus status in presence.GetUserPresenceStatus(sWatcher, new string[] { User }).PresenceUserStates)
            {
                Console.WriteLine("GetUserPresenceStatus: " + status.presentity + " " + PresenceManagement31.GetUserStatus(status.status));
            }
            // The ACL is set to Blocked, read back and deleted again, so the entry does not remain
            // after the run.
            Console.WriteLine("SetAcl: " + presence.SetAcl(User, sWatcher, PresenceManagement31.Permissions.Blocked));
            Console.WriteLine("GetAcl: " + presence.GetAcl(User, sWatcher).Permission);
            Console.WriteLine("DeleteAcl: " + presence.DeleteAcl(User, sWatcher));
            // The override's result is not printed; the read on the next line shows the stored
            // location.
            presence.OverrideUserLocation(User, "Munich");
            Console.WriteLine("GetUserLocation: " + presence.GetUserLocation(User).value);
            Console.WriteLine("OverrideUserFreeFormNote: " + presence.OverrideUserFreeFormNote(User, "back at 3"));
            // As with the location, the setter's result is ignored and the read-back shows the
            // effect.
            presence.SetUserPreferenceMaxCalls(User, 2);
            Console.WriteLine("GetUserPreferenceMaxCalls: " + presence.GetUserPreferenceMaxCalls(User));
            Console.WriteLine("GetDeploymentMode: " + presence.GetDeploymentMode().DeploymentMode);
        }

        /// <summary>
        /// Sets the user's presence target table and reads it back.
        /// </summary>
        public static void PresenceTarget()
        {
            PresenceTargetManagement targets = new PresenceTargetManagement();
            if (!Started(targets.Start(Server, Port, User, Passphrase, false, false, false)))
            {
                return;
            }
            PresenceTargetTableEntry busy = new PresenceTargetTableEntry();
            // The entry stores the status as an int, so the enum is cast here; GetUserStatus below
            // maps the int back to a status for printing.
            busy.presenceStatus = (int)PresenceManagement31.UserStatus.OSC_Busy;
            // While the user is busy, the entry names sip:voicemail@SERVER as the target.
            busy.target = "sip:voicemail@" + Server;
            Console.WriteLine("SetPresenceTargetTable: " + targets.SetPresenceTargetTable(User, new PresenceTargetTableEntry[] { busy }));
            foreach (PresenceTargetTableEntry entry in targets.GetPresenceTargetTable(User))
            {
                Console.WriteLine("GetPresenceTargetTable: " + PresenceManagement31.GetUserStatus(entry.presenceStatus) + " -> " + entry.target);
            }
        }
    }
}
