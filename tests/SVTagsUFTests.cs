// The runtime's stand-in keeps one tag database for the whole run: the tests take turns on it.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SmartView.CustomLogic.Tests
{
    using System;
    using Capitals;
    using Xunit;

    /// <summary>
    /// Checks SVTagsUF against the stub tag database. Add replaces a tag of the same name, so the
    /// tests can re-add tags freely and in any order.
    /// </summary>
    public class SVTagsUFTests
    {
        [Fact]
        public void DecidesTheKindFromTheTypeOfTheTagsValue()
        {
            Kernel.Tag.RuntimeTag.Add("UFDouble", 1.5);
            Kernel.Tag.RuntimeTag.Add("UFBool", true);
            Kernel.Tag.RuntimeTag.Add("UFString", "text");
            // TypeCode puts Boolean (3) below SByte (5) and DateTime (16) above Decimal (15). So
            // only the double tag falls in IsNumeric's SByte..Decimal range.
            Kernel.Tag.RuntimeTag.Add("UFDate", new DateTime(2026, 1, 2));

            Assert.True(SVTagsUF.IsNumeric("Tags/UFDouble"));
            Assert.False(SVTagsUF.IsBoolean("Tags/UFDouble"));
            Assert.False(SVTagsUF.IsStringOrDateTime("Tags/UFDouble"));

            Assert.True(SVTagsUF.IsBoolean("Tags/UFBool"));
            Assert.False(SVTagsUF.IsNumeric("Tags/UFBool"));
            Assert.False(SVTagsUF.IsStringOrDateTime("Tags/UFBool"));

            Assert.True(SVTagsUF.IsStringOrDateTime("Tags/UFString"));
            Assert.True(SVTagsUF.IsStringOrDateTime("Tags/UFDate"));
            Assert.False(SVTagsUF.IsNumeric("Tags/UFDate"));
            Assert.False(SVTagsUF.IsBoolean("Tags/UFString"));
        }

        [Fact]
        public void TakesANameWithOrWithoutItsCollection()
        {
            // UFDouble is re-added so this test does not rely on the other test having run first.
            Kernel.Tag.RuntimeTag.Add("UFDouble", 1.5);
            Assert.Equal("Level1", SVTagsUF.GetSingleName("Tags/Level1"));
            // With no '/', LastIndexOf gives -1, and +1 makes Substring return the whole name.
            Assert.Equal("Level1", SVTagsUF.GetSingleName("Level1"));
            // A bare name goes through GetSingleName unchanged and gains "Tags/" in
            // NormalizeRuntimeCall, so it reaches the same tag.
            Assert.True(SVTagsUF.IsNumeric("UFDouble"));
        }
    }
}
