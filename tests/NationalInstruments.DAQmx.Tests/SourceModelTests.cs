/*
 * Unit checks for the helpers under the provider: IOControlFilter.LookupValue, the
 * SortSegmentedMenu extension, the Utf8 conversions and Builder buffer, and the failure rule of
 * LvaiException. Each case feeds small literal inputs and compares exact results.
 */
using System;
using System.Linq;
using NationalInstruments.DAQmx.Lvai.Internal;
using NationalInstruments.DAQmx.VI.SourceModel;
using Xunit;

namespace NationalInstruments.DAQmx.Tests
{
    public class SourceModelTests
    {
        [Fact]
        public void LookupValueGivesTheDefaultOnlyForAMissingKey()
        {
            var instanceData = Host.Control("Device", ("Device", null));
            // A key that is present but holds null returns that null, not the default, so callers
            // see the stored null.
            Assert.Null(IOControlFilter.LookupValue<string>(instanceData, "Device", "Dev1"));
            Assert.Equal("Dev1", IOControlFilter.LookupValue<string>(instanceData, "Other", "Dev1"));
        }

        [Fact]
        public void SortSegmentedMenuSortsBetweenSeparatorsInPlace()
        {
            // Separators stay in their positions and each run between them is sorted on its own.
            // The two adjacent "-" items leave an empty run untouched.
            var items = new[] { "delta", "alpha", "-", "gamma", "beta", "-", "-", "zeta", "eta" };
            Assert.Equal(new[] { "alpha", "delta", "-", "beta", "gamma", "-", "-", "eta", "zeta" },
                         items.SortSegmentedMenu(s => s == "-", s => s, StringComparer.Ordinal).ToArray());
        }

        [Fact]
        public void Utf8ConvertsBothWaysWithOneTerminator()
        {
            // A string becomes UTF-8 with exactly one zero byte appended. "é" takes two bytes, an
            // empty string is the single zero, and an embedded "\0" ends the text rather than
            // adding a second terminator.
            Assert.Equal(new byte[] { 0x44, 0xC3, 0xA9, 0 }, Utf8.ConvertString("D\u00e9"));
            Assert.Equal(new byte[] { 0 }, Utf8.ConvertString(string.Empty));
            Assert.Equal(new byte[] { 0x41, 0 }, Utf8.ConvertString("A\0"));
            // Decoding stops at the first zero byte, and an array without one is read whole.
            Assert.Equal("A", Utf8.ConvertString(new byte[] { 0x41, 0, 0x42 }));
            Assert.Equal("AB", Utf8.ConvertString(new byte[] { 0x41, 0x42 }));

            // The buffer holds one byte more than the capacity for the terminator, so 4 gives 5
            // bytes. After the capacity doubles to 8 it has 9 bytes and reads as empty text, so
            // the 0x41 written earlier does not carry over.
            var builder = new Utf8.Builder(4);
            Assert.Equal(5, builder.Bytes.Length);
            builder.Bytes[0] = 0x41;
            builder.Capacity *= 2;
            Assert.Equal(8, builder.Capacity);
            Assert.Equal(9, builder.Bytes.Length);
            Assert.Equal(string.Empty, builder.ToString());
            Assert.Throws<ArgumentOutOfRangeException>(() => new Utf8.Builder(-1));
        }

        [Fact]
        public void OnlyNegativeCodesFail()
        {
            // Only negative codes count as failures, and ThrowOnError keeps the code (here -200)
            // on the exception.
            Assert.True(LvaiException.IsFailed(-1));
            Assert.False(LvaiException.IsFailed(0));
            Assert.False(LvaiException.IsFailed(200000));
            Assert.Equal(-200, Assert.Throws<LvaiException>(() => LvaiException.ThrowOnError(-200)).Code);
        }
    }
}
