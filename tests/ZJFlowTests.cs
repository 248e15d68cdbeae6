using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRITEZA.DBY.AddIns.Tests
{
    public class ZJFlowTests
    {
        // Buys 300 200 100 50 (sum 650) and sells 150 120 80 40 (sum 390), as in the README's example.
        static ZJFlowItem Sample()
        {
            return new ZJFlowItem
            {
                Total = 12.5f, Volumn = 12345, AvgVolumn = 8765,
                Btdds = 300, Bdds = 200, Bzds = 100, Bxds = 50,
                Stdds = 150, Sdds = 120, Szds = 80, Sxds = 40
            };
        }

        // As a host does: CMD first, then Item.
        static ZJFlow Panel(int cmd, ZJFlowItem item)
        {
            ZJFlow panel = new ZJFlow();
            panel.CMD = cmd;
            panel.Item = item;
            return panel;
        }

        static Bitmap Draw(Control view)
        {
            Bitmap bmp = new Bitmap(view.Width, view.Height);
            view.DrawToBitmap(bmp, new Rectangle(0, 0, view.Width, view.Height));
            return bmp;
        }

        static Bitmap Draw<T>(ZJFlow panel) where T : Control
        {
            return Draw(panel.Controls.OfType<T>().Single());
        }

        static bool IsGrey(Color c)
        {
            return c.R == c.G && c.G == c.B;
        }

        // Runs of one coloured (not grey, not maroon) pixel down column x: colour, first y, length.
        static List<Tuple<Color, int, int>> Runs(Bitmap bmp, int x)
        {
            var runs = new List<Tuple<Color, int, int>>();
            for (int y = 0; y < bmp.Height; y++)
            {
                Color c = bmp.GetPixel(x, y);
                if (IsGrey(c) || c.ToArgb() == Color.Maroon.ToArgb())
                    continue;
                var last = runs.LastOrDefault();
                if (last != null && last.Item1 == c && last.Item2 + last.Item3 == y)
                    runs[runs.Count - 1] = Tuple.Create(c, last.Item2, last.Item3 + 1);
                else
                    runs.Add(Tuple.Create(c, y, 1));
            }
            return runs;
        }

        [Fact]
        public void PieSlicesFollowTheirShareOfBuysPlusSells()
        {
            ZJFlowItem item = Sample();
            Bitmap bmp = Draw<PieGragh>(Panel(61, item));

            // 250 x 238 gives a square at X 11, Y 5 with side 228. Clockwise from the top: sells
            // 特大 to 小单, then buys 小单 to 特大.
            float[] amounts = { item.Stdds, item.Sdds, item.Szds, item.Sxds, item.Bxds, item.Bzds, item.Bdds, item.Btdds };
            Color[] colors = { ZJFlow.scolors[3], ZJFlow.scolors[2], ZJFlow.scolors[1], ZJFlow.scolors[0],
                ZJFlow.bcolors[0], ZJFlow.bcolors[1], ZJFlow.bcolors[2], ZJFlow.bcolors[3] };
            double start = -90, sum = amounts.Sum();
            for (int i = 0; i < amounts.Length; i++)
            {
                double a = 360.0 * amounts[i] / sum;
                double mid = (start + a / 2) * Math.PI / 180;
                start += a;
                Color c = bmp.GetPixel((int)(125 + 80 * Math.Cos(mid)), (int)(119 + 80 * Math.Sin(mid)));
                Assert.Equal(colors[i].ToArgb(), c.ToArgb());
            }

            // Before any trade every amount is zero: no slice has a share, so none is drawn.
            bmp = Draw<PieGragh>(Panel(61, new ZJFlowItem()));
            for (int x = 0; x < bmp.Width; x++)
                Assert.Empty(Runs(bmp, x));
        }

        [Fact]
        public void ColumnBandsAreTheirShareOfTheirSide()
        {
            ZJFlowItem item = Sample();
            Bitmap bmp = Draw<ZXGragh>(Panel(61, item));

            // Columns 160 px high (Height - 40), centred at x 77 (buy) and 171 (sell), bands from
            // the bottom 小单 up to 特大.
            float[] buys = { item.Bxds, item.Bzds, item.Bdds, item.Btdds };
            float[] sells = { item.Sxds, item.Szds, item.Sdds, item.Stdds };
            foreach (var side in new[] { Tuple.Create(77, buys, ZJFlow.bcolors), Tuple.Create(171, sells, ZJFlow.scolors) })
            {
                var runs = Runs(bmp, side.Item1);
                runs.Reverse();
                Assert.Equal(side.Item3.Select(c => c.ToArgb()), runs.Select(r => r.Item1.ToArgb()));
                for (int i = 0; i < 4; i++)
                {
                    float height = 160 * side.Item2[i] / side.Item2.Sum();
                    Assert.InRange(runs[i].Item3, height - 1.5, height + 1.5);
                }
            }
        }

        [Fact]
        public void DetailSwatchesShowBuysAboveAndSellsBelow()
        {
            Bitmap bmp = Draw<WordDetail>(Panel(61, Sample()));

            // Swatches sit at x 22; rows are 特大, 大单, 中单, 小单 in each half.
            var runs = Runs(bmp, 25);
            Color[] expected = { ZJFlow.bcolors[3], ZJFlow.bcolors[2], ZJFlow.bcolors[1], ZJFlow.bcolors[0],
                ZJFlow.scolors[3], ZJFlow.scolors[2], ZJFlow.scolors[1], ZJFlow.scolors[0] };
            Assert.Equal(expected.Select(c => c.ToArgb()), runs.Select(r => r.Item1.ToArgb()));
            Assert.True(runs[3].Item2 + runs[3].Item3 <= bmp.Height / 2);
            Assert.True(runs[4].Item2 >= bmp.Height / 2);
        }

        [Theory]
        [InlineData(20012, true)]
        [InlineData(61, true)]
        [InlineData(0, false)]
        public void SummaryDrawsTheAverageRowOnlyForKnownCmd(int cmd, bool drawn)
        {
            Bitmap bmp = Draw<WordInfo>(Panel(cmd, Sample()));

            // The average label and value are rows 8 and 10 of a 12 px step, y 96 to 140.
            bool any = false;
            for (int y = 96; y < 140; y++)
                for (int x = 0; x < bmp.Width; x++)
                    any |= bmp.GetPixel(x, y).R > 128;
            Assert.Equal(drawn, any);
        }

        [Fact]
        public void WithNoItemEveryViewDrawsNoData()
        {
            ZJFlow panel = Panel(61, null);
            foreach (Control view in panel.Controls)
            {
                Bitmap bmp = Draw(view);
                // Left are the maroon lines, and ZXGragh's grey column labels.
                for (int y = 0; y < bmp.Height; y++)
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        Color c = bmp.GetPixel(x, y);
                        Assert.True(c.ToArgb() == Color.Maroon.ToArgb() || IsGrey(c) && (c.R == 0 || view is ZXGragh),
                            view.Name + " drew " + c + " at " + x + "," + y);
                    }
            }
        }
    }
}
