/*
 * Shows the numbers behind the buy and sell split of a ZJFlowItem. A maroon grid divides the
 * control into a buy half on top and a sell half below, each with a 20 px caption column on the
 * left. Each half lists four rows of colour swatch, class caption, amount and percentage of that
 * side's own total. Setting Item invalidates. OnPaint draws the grid and then the text, and every
 * position is computed from the current Width, Height and font, so OnResize only needs to repaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BRITEZA.DBY.AddIns
{
    public partial class WordDetail : UserControl
    {
        public WordDetail()
        {
            InitializeComponent();
            // Double buffering keeps the many DrawString calls made on each repaint from
            // flickering.
            this.DoubleBuffered = true;
        }
        private void DrawLine(Graphics g)
        {
            // The outer border is drawn first. Then come the full-height caption column, the upper
            // and lower right cells, and the lower caption cell, split at Height / 2. For a height
            // of 314 that split falls at y 157.
            g.DrawRectangle(Pens.Maroon, this.ClientRectangle);
            g.DrawRectangle(Pens.Maroon, new Rectangle(0, 0, 20, this.Height));
            g.DrawRectangle(Pens.Maroon, new Rectangle(20, 0, this.Width - 20,this.Height/2));
            g.DrawRectangle(Pens.Maroon, new Rectangle(20, this.Height / 2, this.Width - 20, this.Height / 2));
            g.DrawRectangle(Pens.Maroon, new Rectangle(0, this.Height/2, 20, this.Height / 2));
        }
        private void DrawText(Graphics g)
        {
            // With no item only the grid from DrawLine stays on screen.
            if (item == null)
                return;

            float buydds = 0;
            float selldds = 0;
            float percent = 0;

            // Percentages divide by the total of their own side, so the four buy rows add up to
            // 100% separately from the four sell rows.
            buydds = item.Btdds + item.Bdds + item.Bzds + item.Bxds;

            selldds = item.Stdds +item.Sdds +item.Szds + item.Sxds;
            StringFormat format = new StringFormat();
            // With Far alignment the given point becomes the right edge of the text. Amounts
            // therefore right-align at x = 145 + size.Width, and percentages at Width - 5.
            format.Alignment = StringAlignment.Far;

            // The two characters of each side caption sit in the left column: one 20 px below the
            // top of its half and one 20 px above its end.
            g.DrawString("买",this.Font,new SolidBrush(Color.White),new Point(0,20));
            g.DrawString("入", this.Font, new SolidBrush(Color.White), new Point(0, this.Height/2 - 20));

            g.DrawString("卖", this.Font, new SolidBrush(Color.White), new Point(0, this.Height/2 + 20));
            g.DrawString("出", this.Font, new SolidBrush(Color.White), new Point(0, this.Height - 20));

            // One character's measured size sets the swatch size and the row spacing. Row n starts
            // at n * size.Height + 5 + 5n, so a height of 12 puts the rows at y 5, 22, 39 and 56.
            SizeF size = g.MeasureString("买", this.Font);

            // For example, Btdds 30 out of buydds 120 gives 25, printed as "25.00%".
            percent = 100 * item.Btdds / buydds;
            // The swatch starts at x 22, just right of the 20 px caption column. It is 2 px
            // smaller than a character, and its bcolors index matches the slice PieGragh draws for
            // the same amount.
            g.FillRectangle(new SolidBrush(ZJFlow.bcolors[3]), new RectangleF(22, 5, size.Width - 2, size.Height - 2));
            g.DrawString("特大", this.Font, new SolidBrush(Color.White),
                new PointF(25 + size.Width, 5));
            g.DrawString(item.Btdds.ToString(), this.Font, new SolidBrush(Color.White),
                new PointF(25 + size.Width + 120, 5),format);
            g.DrawString(percent.ToString("0.00")+"%", this.Font, new SolidBrush(Color.White),
               new PointF(this.Width-5, 5),format);
            
            // The remaining buy rows repeat the same layout one row lower each time, with the
            // colour index going down by one per row.
            percent = 100 * item.Bdds / buydds;
            g.FillRectangle(new SolidBrush(ZJFlow.bcolors[2]),
                new RectangleF(22, size.Height + 5 + 5, size.Width - 2, size.Height - 2));
            g.DrawString("大单", this.Font, new SolidBrush(Color.White),
                new PointF(25 + size.Width, size.Height + 5 + 5));
            g.DrawString(item.Bdds.ToString(), this.Font, new SolidBrush(Color.White),
                new PointF(25 + size.Width + 120, size.Height + 5 + 5), format);
            g.DrawString(percent.ToString("0.00") + "%", this.Font, new SolidBrush(Color.White),
              new PointF(this.Width - 5, size.Height + 5 + 5), format);

            percent = 100 * item.Bzds / buydds;
            g.FillRectangle(new SolidBrush(ZJFlow.bcolors[1]),
                new RectangleF(22, 2 * size.Height + 5 + 10, size.Width - 2, size.Height - 2));
            g.DrawString("中单", this.Font, new SolidBrush(Color.White),
                new PointF(25 + size.Width, 2 * size.Height + 5 + 10));
            g.DrawString(item.Bzds.ToString(), this.Font, new SolidBrush(Color.White),
                new PointF(25 + size.Width + 120, 2 * size.Height + 5 + 10), format);
            g.DrawString(percent.ToString("0.00") + "%", this.Font, new SolidBrush(Color.White),
               new PointF(this.Width - 5, 2 * size.Height + 5 + 10), format);

            percent = 100 * item.Bxds / buydds;
            g.FillRectangle(new SolidBrush(ZJFlow.bcolors[0]),
                new RectangleF(22, 3 * size.Height + 5 + 15, size.Width - 2, size.Height - 2));
            g.DrawString("小单", this.Font, new SolidBrush(Color.White),
                new PointF(25 + size.Width, 3 * size.Height + 5 + 15));
            g.DrawString(item.Bxds.ToString(), this.Font, new SolidBrush(Color.White),
                new PointF(25 + size.Width + 120, 3 * size.Height + 5 + 15), format);
            g.DrawString(percent.ToString("0.00") + "%", this.Font, new SolidBrush(Color.White),
               new PointF(this.Width - 5, 3 * size.Height + 5 + 15), format);


            // The sell half repeats the buy layout shifted down by Height / 2, which uses integer
            // division. A height of 314 puts the first sell row at y 162.
            percent = 100 * item.Stdds / selldds;
            g.FillRectangle(new SolidBrush(ZJFlow.scolors[3]),
                new RectangleF(22, this.Height / 2 + 5, size.Width - 2, size.Height - 2));
            g.DrawString("特大", this.Font, new SolidBrush(Color.White),
                new PointF(25 + size.Width, this.Height / 2 + 5));
            g.DrawString(item.Stdds.ToString(), this.Font, new SolidBrush(Color.White),
                new PointF(25 + size.Width + 120, this.Height / 2 + 5), format);
            g.DrawString(percent.ToString("0.00") + "%", this.Font, new SolidBrush(Color.White),
               new PointF(this.Width - 5, this.Height / 2 + 5), format);

            // Sell rows take their colours from scolors, in the same 3-to-0 order as the buy rows.
            percent = 100 * item.Sdds / selldds;
            g.FillRectangle(new SolidBrush(ZJFlow.scolors[2]),
                new RectangleF(22, this.Height / 2 + size.Height + 5 + 5, size.Width - 2, size.Height - 2));
            g.DrawString("大单", this.Font, new SolidBrush(Color.White),
                new PointF(25 + size.Width, this.Height / 2 + size.Height + 5 + 5));
            g.DrawString(item.Sdds.ToString(), this.Font, new SolidBrush(Color.White),
                new PointF(25 + size.Width + 120, this.Height / 2 + size.Height + 5 + 5), format);
            g.DrawString(percent.ToString("0.00") + "%", this.Font, new SolidBrush(Color.White),
              new PointF(this.Width - 5, this.Height / 2 + size.Height + 5 + 5), format);

            percent = 100 * item.Szds / selldds;
            g.FillRectangle(new SolidBrush(ZJFlow.scolors[1]),
                new RectangleF(22, this.Height / 2 + 2 * size.Height + 5 + 10, size.Width - 2, size.Height - 2));
            g.DrawString("中单", this.Font, new SolidBrush(Color.White),
                new PointF(25 + size.Width, this.Height / 2 + 2 * size.Height + 5 + 10));
            g.DrawString(item.Szds.ToString(), this.Font, new SolidBrush(Color.White),
                new PointF(25 + size.Width + 120, this.Height / 2 + 2 * size.Height + 5 + 10), format);
            g.DrawString(percent.ToString("0.00") + "%", this.Font, new SolidBrush(Color.White),
               new PointF(this.Width - 5, this.Height / 2 + 2 * size.Height + 5 + 10), format);

            percent = 100 * item.Sxds / selldds;
            g.FillRectangle(new SolidBrush(ZJFlow.scolors[0]),
                new RectangleF(22, this.Height / 2 + 3 * size.Height + 5 + 15, size.Width - 2, size.Height - 2));
            g.DrawString("小单", this.Font, new SolidBrush(Color.White),
                new PointF(25 + size.Width, this.Height / 2 + 3 * size.Height + 5 + 15));
            g.DrawString(item.Sxds.ToString(), this.Font, new SolidBrush(Color.White),
                new PointF(25 + size.Width + 120, this.Height / 2 + 3 * size.Height + 5 + 15), format);
            g.DrawString(percent.ToString("0.00") + "%", this.Font, new SolidBrush(Color.White),
               new PointF(this.Width - 5, this.Height / 2 + 3 * size.Height + 5 + 15), format);

        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawLine(e.Graphics);
            DrawText(e.Graphics);
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Repainting is enough here, because DrawLine and DrawText read the size directly.
            this.Invalidate();
        }
        /// <summary>
        /// 当前计算数据项
        /// </summary>
        public ZJFlowItem Item
        {
            get { return item; }
            set 
            { 
                item = value;
                // Null is accepted. The next paint then shows only the grid.
                this.Invalidate();
            }
        }
        private ZJFlowItem item;
    }
}
