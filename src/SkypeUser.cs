/*
 * Holds a snapshot of one contact read from a SKYPEAPILib.User, copying profile text, phone
 * numbers, flags and dates into plain properties. The converting constructor reads each source
 * property once, so later changes to the user are not reflected. Enum values for sex, buddy status
 * and online status are turned into their member names with a fixed prefix removed. Each property
 * is a simple get/set over its private field, and the constructor assigns through the properties
 * rather than the fields.
 */
using System;

namespace MITERIO.Utility.SkypeExport
{
    public class SkypeUser
    {
        #region Member Variables
        private string _handle;
        private string _fullname;
        private DateTime _birthdate;
        private string _sex;
        private string _country;
        private string _province;
        private string _city;
        private string _phone_home;
        private string _phone_office;
        private string _phone_mobile;
        private string _homepage;
        private string _about;
        private bool _hascallerequipment;
        private string _buddystatus;
        private bool _authorized;
        private bool _blocked;
        private string _displayname;
        private string _onlinestatus;
        private DateTime _lastonline;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every field at its default: the strings are null, the bools are false, and both
        /// dates are DateTime.MinValue.
        /// </summary>
        public SkypeUser() { }
        /// <summary>
        /// Fills the snapshot from a live user object; passing null throws NullReferenceException
        /// at the first property read.
        /// </summary>
        public SkypeUser(SKYPEAPILib.User user)
        {
            this.Handle = user.Handle;
            this.FullName = user.FullName;
            // Birthdate and LastOnline are copied as DateTime values exactly as the source returns
            // them, with no conversion or validation.
            this.Birthdate = user.Birthdate;
            // Gender is built from the Sex enum. Replace strips every "usex" in the member name,
            // so a name like "usexX" is stored as "X".
            this.Gender = user.Sex.ToString().Replace("usex", string.Empty);
            this.Country = user.Country;
            this.Province = user.Province;
            this.City = user.City;
            this.PhoneHome = user.Phone_Home;
            this.PhoneOffice = user.Phone_Office;
            this.PhoneMobile = user.Phone_Mobile;
            this.Homepage = user.Homepage;
            this.About = user.About;
            // The BuddyStatus enum name loses each occurrence of "bud" and is stored as text.
            this.BuddyStatus = user.BuddyStatus.ToString().Replace("bud", string.Empty);
            // Authorized and Blocked are copied straight across as booleans.
            this.Authorized = user.Authorized;
            this.Blocked = user.Blocked;
            this.DisplayName = user.DisplayName;
            // The OnlineStatus enum name loses each occurrence of "ols" before it is stored.
            this.OnlineStatus = user.OnlineStatus.ToString().Replace("ols", string.Empty);
            this.LastOnline = user.LastOnline;
        }
        #endregion

        #region Properties
        public string Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public string FullName
        {
            get { return _fullname; }
            set { _fullname = value; }
        }
        public DateTime Birthdate
        {
            get { return _birthdate; }
            set { _birthdate = value; }
        }
        /// <summary>
        /// Gender is backed by the _sex field, so both names refer to the same stored value.
        /// </summary>
        public string Gender
        {
            get { return _sex; }
            set { _sex = value; }
        }
        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }
        public string Province
        {
            get { return _province; }
            set { _province = value; }
        }
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }
        public string PhoneHome
        {
            get { return _phone_home; }
            set { _phone_home = value; }
        }
        public string PhoneOffice
        {
            get { return _phone_office; }
            set { _phone_office = value; }
        }
        public string PhoneMobile
        {
            get { return _phone_mobile; }
            set { _phone_mobile = value; }
        }
        public string Homepage
        {
            get { return _homepage; }
            set { _homepage = value; }
        }
        public string About
        {
            get { return _about; }
            set { _about = value; }
        }
        /// <summary>
        /// Holds the shortened enum name as text, so comparisons must use the stripped form rather
        /// than the enum value.
        /// </summary>
        public string BuddyStatus
        {
            get { return _buddystatus; }
            set { _buddystatus = value; }
        }
        public bool Authorized
        {
            get { return _authorized; }
            set { _authorized = value; }
        }
        public bool Blocked
        {
            get { return _blocked; }
            set { _blocked = value; }
        }
        public string DisplayName
        {
            get { return _displayname; }
            set { _displayname = value; }
        }
        public string OnlineStatus
        {
            get { return _onlinestatus; }
            set { _onlinestatus = value; }
        }
        public DateTime LastOnline
        {
            get { return _lastonline; }
            set { _lastonline = value; }
        }
        #endregion
    }
}
