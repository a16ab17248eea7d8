/*
 * Encodes text as Code 128 and draws it to a bitmap. GetCodeImage first builds the list of symbol
 * values (start code, data, weighted checksum, stop). It then joins their width strings from
 * Patterns and sums them for the image width. Finally it paints every even-indexed width black
 * from left to right, one pixel a module; ValueFont, when set, adds a text strip under the bars.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Velrorix.Common
{
    /// <summary>Code 128 条形码: start code, data, checksum (mod 103) and stop, drawn one pixel a module.</summary>
    public class Code128
    {
        /// <summary>
        /// EAN128 starts like set C and adds value 102 right after the start code, so it takes the
        /// same digit pairs as Code128C.
        /// </summary>
        public enum Encode { Code128A, Code128B, Code128C, EAN128 }

        // Bar and space widths of the symbol values 0..105, and the stop pattern.
        private static readonly string[] Patterns = {
            "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",
            "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",
            "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",
            "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",
            "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",
            "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",
            "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",
            "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",
            "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",
            "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",
            "114131", "311141", "411131", "211412", "211214", "211232", "2331112" };

        /// <summary>
        /// Blank margin in pixels on each side, and bar height in pixels; the text strip only adds
        /// the font's height below.
        /// </summary>
        private const int Quiet = 10, BarHeight = 60;

        /// <summary>The font of the text under the bars; none when null.</summary>
        public Font ValueFont { get; set; }

        public Bitmap GetCodeImage(string text, Encode type)
        {
            List<int> values = new List<int>();
            values.Add(type == Encode.Code128A ? 103 : type == Encode.Code128B ? 104 : 105);
            if (type == Encode.EAN128) values.Add(102);
            if (type == Encode.Code128C || type == Encode.EAN128)
            {
                // Set C packs two digits per symbol, so an odd length is refused; a pair that
                // isn't a number throws from int.Parse.
                if (text.Length % 2 != 0) throw new ArgumentException("Code128C takes an even number of digits");
                for (int i = 0; i < text.Length; i += 2)
                    values.Add(int.Parse(text.Substring(i, 2)));
            }
            else
            {
                foreach (char c in text)
                {
                    bool inSet = type == Encode.Code128A ? c <= 95 : c >= 32 && c <= 127;
                    if (!inSet) throw new ArgumentException("Character not in " + type + ": " + c);
                    // Control characters 0..31 map to 64..95, and only set A lets them through;
                    // other characters shift down by 32, so 'A' (65) becomes 33.
                    int v = c < 32 ? c + 64 : c - 32;
                    values.Add(v);
                }
            }
            int check = values[0];
            // The start value has weight 1 and the i-th following value has weight i. For "A" in
            // set B: 104 + 1 × 33 = 137, and 137 % 103 = 34.
            for (int i = 1; i < values.Count; i++) check += i * values[i];
            values.Add(check % 103);
            values.Add(106);

            string widths = "";
            foreach (int v in values) widths += Patterns[v];
            int modules = 0;
            // Each symbol spans 11 modules and the stop spans 13, so "A" in set B needs 3 × 11 +
            // 13 = 46 modules and a 66-pixel-wide image.
            foreach (char w in widths) modules += w - '0';

            int textHeight = ValueFont == null ? 0 : ValueFont.Height;
            Bitmap image = new Bitmap(modules + 2 * Quiet, BarHeight + textHeight);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                int x = Quiet;
                for (int i = 0; i < widths.Length; i++)
                {
                    int w = widths[i] - '0';
                    // Every pattern before the stop has six widths, so even positions stay bars
                    // across the joined string; Clear leaves the odd ones white.
                    if (i % 2 == 0) g.FillRectangle(Brushes.Black, x, 0, w, BarHeight);
                    x += w;
                }
                if (ValueFont != null)
                {
                    StringFormat center = new StringFormat { Alignment = StringAlignment.Center };
                    g.DrawString(text, ValueFont, Brushes.Black, new RectangleF(0, BarHeight, image.Width, textHeight), center);
                }
            }
            return image;
        }
    }
}
