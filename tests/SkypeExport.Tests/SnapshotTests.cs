/*
 * Two xUnit facts each fill every field of a call or contact, take a snapshot and assert each
 * snapshot property against its input. Together they pin down which fields are copied unchanged,
 * which are renamed and which become formatted strings.
 */
using System;
using MITERIO.Utility.SkypeExport;
using SKYPEAPILib;
using Xunit;

namespace MITERIO.Utility.SkypeExport.Tests
{
    public class SnapshotTests
    {
        [Fact]
        public void CallSnapshotCopiesEveryFieldAndFormatsDuration()
        {
            DateTime when = new DateTime(2026, 3, 4, 10, 15, 0);
            Call call = new Call
            {
                ID = 42, Timestamp = when, PartnerHandle = "anna.k", PartnerDisplayName = "Anna K",
                ConferenceID = 7, Type = TCallType.ctypOutgoing, Status = TCallStatus.clsFinished,
                FailureReason = "none", Subject = "Weekly", PSTN_Number = "+4930123", Duration = 125
            };

            SkypeCall snapshot = new SkypeCall(call);

            // Numeric identifiers come back as their decimal strings, so 42 becomes "42".
            Assert.Equal("42", snapshot.ID);
            Assert.Equal(when, snapshot.Timestamp);
            Assert.Equal("anna.k", snapshot.PartnerHandle);
            Assert.Equal("Anna K", snapshot.PartnerDisplayName);
            Assert.Equal("7", snapshot.ConferenceID);
            // Enum values lose their lowercase prefix, so ctypOutgoing becomes "Outgoing" and
            // clsFinished becomes "Finished".
            Assert.Equal("Outgoing", snapshot.Type);
            Assert.Equal("Finished", snapshot.Status);
            Assert.Equal("none", snapshot.FailureReason);
            Assert.Equal("Weekly", snapshot.Subject);
            Assert.Equal("+4930123", snapshot.PSTN_Number);
            // Duration holds whole seconds, and 125 splits into 125 / 60 = 2 minutes and 125 % 60
            // = 5 seconds, with the seconds padded to two digits as "2:05".
            Assert.Equal("2:05", snapshot.Duration);
        }

        [Fact]
        public void UserSnapshotCopiesEveryFieldAndStripsEnumPrefixes()
        {
            DateTime born = new DateTime(1990, 5, 17);
            DateTime seen = new DateTime(2026, 12, 1, 8, 30, 0);
            User user = new User
            {
                Handle = "bert.m", FullName = "Bert Meyer", Birthdate = born, Sex = TUserSex.usexMale,
                Country = "Germany", Province = "Brandenburg", City = "Potsdam", Phone_Home = "111",
                Phone_Office = "222", Phone_Mobile = "333", Homepage = "http://example.org",
                About = "Hi", BuddyStatus = TBuddyStatus.budFriend, Authorized = true, Blocked = false,
                DisplayName = "Bert", OnlineStatus = TOnlineStatus.olsAway, LastOnline = seen
            };

            SkypeUser snapshot = new SkypeUser(user);

            Assert.Equal("bert.m", snapshot.Handle);
            Assert.Equal("Bert Meyer", snapshot.FullName);
            // DateTime fields keep their type and compare by value.
            Assert.Equal(born, snapshot.Birthdate);
            // The source property Sex is exposed as Gender, and usexMale loses its prefix to
            // become "Male".
            Assert.Equal("Male", snapshot.Gender);
            Assert.Equal("Germany", snapshot.Country);
            Assert.Equal("Brandenburg", snapshot.Province);
            Assert.Equal("Potsdam", snapshot.City);
            // Phone fields drop the underscore from their source names but keep their text.
            Assert.Equal("111", snapshot.PhoneHome);
            Assert.Equal("222", snapshot.PhoneOffice);
            Assert.Equal("333", snapshot.PhoneMobile);
            Assert.Equal("http://example.org", snapshot.Homepage);
            Assert.Equal("Hi", snapshot.About);
            Assert.Equal("Friend", snapshot.BuddyStatus);
            // Authorized and Blocked stay booleans rather than becoming strings, so one true and
            // one false value check both cases.
            Assert.True(snapshot.Authorized);
            Assert.False(snapshot.Blocked);
            Assert.Equal("Bert", snapshot.DisplayName);
            // olsAway becomes "Away", the same prefix stripping as the buddy status.
            Assert.Equal("Away", snapshot.OnlineStatus);
            Assert.Equal(seen, snapshot.LastOnline);
        }
    }
}
