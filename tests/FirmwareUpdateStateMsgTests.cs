/*
 * Checks FirmwareUpdateStateMsg's status, opcode and sub-chunk mask constants, reading them by
 * reflection.
 */
using System.Linq;
using Xunit;

namespace NortaRia
{
    public class FirmwareUpdateStateMsgTests
    {
        /// <summary>
        /// Returns the raw values of fields with the prefix, sorted, so the checks ignore
        /// declaration order.
        /// </summary>
        private static object[] Values(string prefix)
        {
            return typeof(FirmwareUpdateStateMsg).GetFields()
                .Where(f => f.Name.StartsWith(prefix))
                .Select(f => f.GetRawConstantValue())
                .OrderBy(v => v)
                .ToArray();
        }

        [Fact]
        public void StageResultsAreUniqueFromZeroToTwelve()
        {
            // Matching 0 to 12 means thirteen statuses, none missing or duplicated.
            Assert.Equal(Enumerable.Range(0, 13).Cast<object>(), Values("FWU_"));
        }

        [Fact]
        public void OpcodesRunFrom0x26To0x2A()
        {
            Assert.Equal(Enumerable.Range(0x26, 5).Select(b => (object)(byte)b), Values("RMS_OPCODE_"));
        }

        [Fact]
        public void SubChunkMaskKeepsLowNineBits()
        {
            // With ten low bits set as input, 511 shows that of bits 0 to 9 the mask keeps only 0
            // to 8.
            Assert.Equal(511, 0x3FF & FirmwareUpdateStateMsg.SUB_CHUNK_INITIAL_MASK);
            Assert.Equal(0, 0x200 & FirmwareUpdateStateMsg.SUB_CHUNK_INITIAL_MASK);
        }
    }
}
