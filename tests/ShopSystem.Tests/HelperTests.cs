/*
 * Checks the helpers. The seeded finance passwords in config rows 2 and 3 must decrypt to 123, and
 * a changed one must round-trip. Pinyin initials are checked, and Code128 images are read back bar
 * by bar from their top pixel row.
 */
using System.Drawing;
using System.Text;
using Velrorix.BLL;
using Velrorix.Common;
using Velrorix.Model;
using Xunit;

namespace ShopSystem.Tests
{
    public class HelperTests : TestDb
    {
        [Fact]
        public void SeededPasswordsDecryptTo123AndAChangedOneRoundTrips()
        {
            B_ConfigHelp bConfigHelp = new B_ConfigHelp();
            Assert.Equal("123", Utils.Decrypt(bConfigHelp.GetModel(2).HelpValue));
            Assert.Equal("123", Utils.Decrypt(bConfigHelp.GetModel(3).HelpValue));

            M_ConfigHelp row = bConfigHelp.GetModel(2);
            row.HelpValue = Utils.Encrypt("新密码 9");
            bConfigHelp.Update(row);
            // The stored value must differ from the plain text yet decrypt back to it.
            Assert.NotEqual("新密码 9", bConfigHelp.GetModel(2).HelpValue);
            Assert.Equal("新密码 9", Utils.Decrypt(bConfigHelp.GetModel(2).HelpValue));
        }

        [Fact]
        public void PinyinInitialsKeepLettersAndDigits()
        {
            // Each Chinese character gives its lowercase initial, Latin letters are lowercased and
            // digits are kept, so 张三Ab12会员 gives zs, ab, 12, hy.
            Assert.Equal("zsab12hy", ChinaToSpell.GetSpellStringLower("张三Ab12会员"));
        }

        /// <summary>The widths of the bars and spaces along the image's top row.</summary>
        private static string ReadWidths(Bitmap image)
        {
            StringBuilder widths = new StringBuilder();
            // Skip the light margin before the first bar; a pixel counts as dark when its red
            // channel is below 128.
            int x = 0;
            while (image.GetPixel(x, 0).R > 128) x++;
            while (x < image.Width)
            {
                // Each pass measures one run of same-shade pixels and records its length in
                // pixels.
                bool dark = image.GetPixel(x, 0).R < 128;
                int run = 0;
                while (x < image.Width && (image.GetPixel(x, 0).R < 128) == dark) { x++; run++; }
                // A run that reaches the right edge is kept only if it is dark, so the trailing
                // light margin is left out.
                if (x < image.Width || dark) widths.Append(run);
            }
            return widths.ToString();
        }

        [Fact]
        public void Code128ImagesReadBackAsStartDataChecksumStop()
        {
            // Each digit is one run's width in pixels, so the image must draw one pixel per
            // module; every symbol is six runs and the stop is seven.
            Code128 code = new Code128();
            // Set B "Hi": start B (104), H (40), i (73), checksum (104 + 40 + 2*73) % 103 = 84, stop.
            Assert.Equal("211214" + "231113" + "142112" + "124112" + "2331112",
                ReadWidths(code.GetCodeImage("Hi", Code128.Encode.Code128B)));
            // Set A "A1": start A (103), A (33), 1 (17), checksum (103 + 33 + 2*17) % 103 = 67, stop.
            Assert.Equal("211412" + "111323" + "123221" + "141122" + "2331112",
                ReadWidths(code.GetCodeImage("A1", Code128.Encode.Code128A)));
        }
    }
}
