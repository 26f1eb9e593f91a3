/*
 * Builds two calls and two contacts by hand, wraps each in a SkypeCall or SkypeUser snapshot and
 * prints the snapshot's public properties one per line under a header with its type name.
 */
using System;
using MITERIO.Utility.SkypeExport;
using SKYPEAPILib;

namespace MITERIO.Utility.SkypeExport.Example
{
    /// <summary>
    /// Fills two stand-in calls and two stand-in contacts, snapshots each and prints every
    /// property of every snapshot as "Name: value".
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Print(new SkypeCall(new Call
            {
                ID = 1, Timestamp = new DateTime(2026, 12, 1, 9, 0, 0), PartnerHandle = "anna.k",
                PartnerDisplayName = "Anna K", Type = TCallType.ctypOutgoing,
                Status = TCallStatus.clsFinished, Subject = "Weekly", Duration = 125
            }));
            // This call leaves the partner, subject and duration unset, so its output shows what a
            // snapshot makes of default fields.
            Print(new SkypeCall(new Call
            {
                ID = 2, Timestamp = new DateTime(2026, 12, 2, 18, 30, 0), Type = TCallType.ctypIncoming,
                Status = TCallStatus.clsMissed, FailureReason = "No answer", PSTN_Number = "+4930123456"
            }));
            Print(new SkypeUser(new User
            {
                Handle = "anna.k", FullName = "Anna Kraft", Birthdate = new DateTime(1988, 2, 3),
                Sex = TUserSex.usexFemale, Country = "Germany", City = "Hamburg",
                BuddyStatus = TBuddyStatus.budFriend, Authorized = true, DisplayName = "Anna K",
                OnlineStatus = TOnlineStatus.olsOnline, LastOnline = new DateTime(2026, 12, 13, 8, 0, 0)
            }));
            Print(new SkypeUser(new User
            {
                Handle = "bert.m", FullName = "Bert Meyer", Sex = TUserSex.usexMale,
                Phone_Mobile = "+49170555", BuddyStatus = TBuddyStatus.budPending, Blocked = true,
                OnlineStatus = TOnlineStatus.olsOffline
            }));
        }

        /// <summary>
        /// Takes object so that one reflection loop prints both snapshot types.
        /// </summary>
        private static void Print(object snapshot)
        {
            Console.WriteLine("-- " + snapshot.GetType().Name);
            // GetProperties returns properties in no guaranteed order, so line order can differ
            // between runtimes, and a null value prints as an empty string.
            foreach (var property in snapshot.GetType().GetProperties())
                Console.WriteLine("{0}: {1}", property.Name, property.GetValue(snapshot));
        }
    }
}
