// Stand-in for the desktop client's COM type library SKYPEAPILib, which can't be had here.
// It holds only the members that SkypeCall and SkypeUser read, as plain settable properties,
// so that a caller can fill a call or a contact in by hand. It talks to no client.
using System;

namespace SKYPEAPILib
{
    public enum TCallType { ctypIncoming, ctypOutgoing }
    public enum TCallStatus { clsRinging, clsInProgress, clsFinished, clsMissed, clsFailed }
    public enum TUserSex { usexUnknown, usexMale, usexFemale }
    public enum TBuddyStatus { budNone, budPending, budFriend }
    public enum TOnlineStatus { olsOffline, olsOnline, olsAway }

    public class Call
    {
        public int ID { get; set; }
        public DateTime Timestamp { get; set; }
        public string PartnerHandle { get; set; }
        public string PartnerDisplayName { get; set; }
        public int ConferenceID { get; set; }
        public TCallType Type { get; set; }
        public TCallStatus Status { get; set; }
        public string FailureReason { get; set; }
        public string Subject { get; set; }
        public string PSTN_Number { get; set; }
        /// <summary>Whole seconds.</summary>
        public int Duration { get; set; }
    }

    public class User
    {
        public string Handle { get; set; }
        public string FullName { get; set; }
        public DateTime Birthdate { get; set; }
        public TUserSex Sex { get; set; }
        public string Country { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string Phone_Home { get; set; }
        public string Phone_Office { get; set; }
        public string Phone_Mobile { get; set; }
        public string Homepage { get; set; }
        public string About { get; set; }
        public TBuddyStatus BuddyStatus { get; set; }
        public bool Authorized { get; set; }
        public bool Blocked { get; set; }
        public string DisplayName { get; set; }
        public TOnlineStatus OnlineStatus { get; set; }
        public DateTime LastOnline { get; set; }
    }
}
