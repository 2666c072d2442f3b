/*
 * Checks rules built into the BM model setters: flags that follow counts, a name that depends on
 * the exact Rh sign, text properties that store an empty string as null, and a forum level that
 * depends on LastId.
 */
using BM;
using Xunit;

namespace Tests
{
    public class ModelTests
    {
        [Fact]
        public void BillTestAndMatchFollowTheirCounts()
        {
            // Setting the flags directly has no effect; they follow the counts instead, so
            // TestCount 1 turns IsTest on while MatchCount -1 leaves IsMatch off.
            ClinicalBillInfo bill = new ClinicalBillInfo { IsTest = true, IsMatch = true };
            Assert.False(bill.IsTest);
            Assert.False(bill.IsMatch);
            bill.TestCount = 1;
            bill.MatchCount = -1;
            Assert.True(bill.IsTest);
            Assert.False(bill.IsMatch);
        }

        [Theory]
        [InlineData("+", "阳性")]
        [InlineData("-", "阴性*")]
        [InlineData("+ ", "")]
        public void RhNameFollowsTheExactRhSign(string rh, string name)
        {
            // The sign must match exactly: "+ " with a trailing space gives an empty name.
            Assert.Equal(name, new BloodCheckInfo { BloodRh = rh }.BloodRhName);
        }

        [Fact]
        public void DictionariesStoreAnEmptyTextAsNull()
        {
            DictionaryInfo dictionary = new DictionaryInfo { Name = "", Spell = " " };
            Assert.Null(dictionary.Name);
            // Only an empty string becomes null; a single space is kept.
            Assert.Equal(" ", dictionary.Spell);
            OfficeDic office = new OfficeDic { Principal = "", KeyCode = "", Name = "内科" };
            Assert.Null(office.Principal);
            Assert.Null(office.KeyCode);
            Assert.Equal("内科", office.Name);
        }

        [Fact]
        public void ForumLevelIsTwoOnlyUnderAParent()
        {
            ForumTypeDic forum = new ForumTypeDic { Level = 5 };
            // The assigned 5 is ignored; the level is 1 until LastId is set, and even an empty
            // LastId makes it 2.
            Assert.Equal(1, forum.Level);
            forum.LastId = "";
            Assert.Equal(2, forum.Level);
        }
    }
}
