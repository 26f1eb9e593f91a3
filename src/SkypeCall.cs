/*
 * Holds a snapshot of one call read from a SKYPEAPILib.Call, with most values flattened to strings
 * so they can be used without the COM object. The converting constructor reads each source
 * property once and stores the result, so later changes to the call are not seen here. Enum values
 * are stored as their member names with a fixed prefix removed, and the duration is stored as
 * preformatted text. The properties are plain get/set wrappers over the private fields.
 */
using System;

namespace MITERIO.Utility.SkypeExport
{
    public class SkypeCall
    {
        #region Member Variables
        private string _id;
        private DateTime _timestamp;
        private string _partnerhandle;
        private string _partnerdisplayname;
        private string _conferenceid;
        private string _type;
        private string _status;
        private string _failurereason;
        private string _subject;
        private string _pstn_number;
        private string _duration;
        private string _pstn_status;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default, so the strings are null and Timestamp is
        /// DateTime.MinValue until they are assigned through the properties.
        /// </summary>
        public SkypeCall() { }
        /// <summary>
        /// Copies the call's values in one pass; passing null throws NullReferenceException at the
        /// first property read.
        /// </summary>
        public SkypeCall(SKYPEAPILib.Call call)
        {
            // ID and ConferenceID are kept as text produced by ToString, not as numbers.
            this.ID = call.ID.ToString();
            this.Timestamp = call.Timestamp;
            this.PartnerHandle = call.PartnerHandle;
            this.PartnerDisplayName = call.PartnerDisplayName;
            this.ConferenceID = call.ConferenceID.ToString();
            // Replace removes every occurrence of "ctyp" in the enum member name, not only a
            // leading one, so a name such as "ctypX" becomes "X".
            this.Type = call.Type.ToString().Replace("ctyp", "");
            // The same stripping applies here with "cls", so Status holds the shortened member
            // name.
            this.Status = call.Status.ToString().Replace("cls", "");
            this.FailureReason = call.FailureReason;
            this.Subject = call.Subject;
            this.PSTN_Number = call.PSTN_Number;
            // With an integer Duration of 125, 125 / 60 is 2 and 125 % 60 is 5, padded to "05" by
            // {1:00}, giving "2:05". Minutes are not rolled into hours, so 3725 gives "62:05".
            this.Duration = string.Format("{0}:{1:00}", (call.Duration / 60), (call.Duration % 60));
        }
        #endregion

        #region Properties
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public DateTime Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        public string PartnerHandle
        {
            get { return _partnerhandle; }
            set { _partnerhandle = value; }
        }
        public string PartnerDisplayName
        {
            get { return _partnerdisplayname; }
            set { _partnerdisplayname = value; }
        }
        public string ConferenceID
        {
            get { return _conferenceid; }
            set { _conferenceid = value; }
        }
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
        public string FailureReason
        {
            get { return _failurereason; }
            set { _failurereason = value; }
        }
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }
        public string PSTN_Number
        {
            get { return _pstn_number; }
            set { _pstn_number = value; }
        }
        /// <summary>
        /// Holds the formatted minutes:seconds text, so sorting or summing durations needs parsing
        /// it back.
        /// </summary>
        public string Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        #endregion
    }
}
