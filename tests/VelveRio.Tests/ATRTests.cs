/*
 * Checks the ATR parser on sample ATRs: the fixed slot each byte lands in, the byte count, and how
 * the TCK check byte is judged and reported.
 */
using Xunit;

namespace VelveRio.Tests
{
    /// <summary>
    /// The ATR parsing that the ATR tab rests on.
    /// </summary>
    public class ATRTests
    {
        /// <summary>
        /// T0 8F announces 15 historical bytes and only TD1; TD2 01 ends the interface bytes and
        /// names T=1, so a TCK follows.
        /// </summary>
        const string ContactlessATR = "3B 8F 80 01 80 4F 0C A0 00 00 03 06 03 00 01 00 00 00 00 6A";

        [Fact]
        public void InterfaceAndHistoricalBytesLandInTheirSlots()
        {
            ATR atr = new ATR(ContactlessATR);
            string[] slots = atr.ToStringArray();

            // Slots 2 to 5 hold TA1 to TD1, 6 to 9 the next group, 17 to 31 the historical bytes,
            // 32 the TCK.
            Assert.Equal("3B", slots[0]);
            Assert.Equal("8F", slots[1]);
            Assert.Null(slots[2]);
            Assert.Equal("80", slots[5]);
            Assert.Equal("01", slots[9]);
            Assert.Null(slots[13]);
            Assert.Equal("80", slots[17]);
            Assert.Equal("4F", slots[18]);
            Assert.Equal("00", slots[31]);
            Assert.Equal("6A", slots[32]);
            Assert.Equal(20, atr.getLength());
            Assert.False(atr.Errors());
            Assert.Equal("TCK is correct.", atr.getByte("TCK"));
        }

        [Fact]
        public void NoTCKWhenOnlyTZeroIsOffered()
        {
            // T0 16 gives TA1 and 6 historical bytes but no TD1, so only T=0 applies and no TCK is
            // expected.
            ATR atr = new ATR("3B 16 96 41 73 74 72 69 64 ");
            string[] slots = atr.ToStringArray();

            Assert.Equal("96", slots[2]);
            Assert.Null(slots[5]);
            Assert.Equal("41", slots[17]);
            Assert.Equal("64", slots[22]);
            Assert.Null(slots[32]);
            Assert.Equal(9, atr.getLength());
            Assert.Equal("TCK is not present.", atr.getByte("TCK"));
        }

        [Fact]
        public void WrongTCKIsReported()
        {
            ATR atr = new ATR(ContactlessATR.Replace(" 6A", " 6B"));

            Assert.True(atr.Errors());
            Assert.Contains("TCK", atr.BytesWithErrors);
            // Errors() starts afresh each time instead of listing the fault twice.
            atr.Errors();
            Assert.Equal("TCK\n", atr.BytesWithErrors);
        }
    }
}
