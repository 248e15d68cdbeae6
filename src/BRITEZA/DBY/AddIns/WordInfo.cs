/*
 * Prints a column of summary figures for a ZJFlowItem on a double-buffered control. Each figure is
 * a left-aligned caption with its value right-aligned one 24 px step below it. CMD selects the
 * units and scaling of the count and average rows: 20012 and 61 each have their own wording, and
 * any other value leaves the count value, the average caption and the average value undrawn.
 * Setting Item invalidates, but setting CMD does not, so a new CMD shows only on the next repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRITEZA.DBY.AddIns
{
    public partial class WordInfo : UserControl
    {
        private ZJFlowItem item;
        /// <summary>
        /// Set only through CMD. It is compared against 20012 and 61 in DrawText.
        /// </summary>
        private int cmd;
        public WordInfo()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
        }
        private void DrawText(Graphics g)
        {
            if (item == null)
                return;

            // Buy total as a percentage of sell total. For example, buys of 150 against sells of
            // 100 give 150.
            float ratio = 100f*(item.Btdds + item.Bdds + item.Bzds + item.Bxds)
                / (item.Stdds + item.Sdds + item.Szds + item.Sxds);
            float amount = 0;

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Far;

            // Vertical step. Captions sit at 0, 4, 8 and 12 steps and values at 2, 6, 10 and 14,
            // i.e. y 0/24, 48/72, 96/120 and 144/168.
            int lw = 12;

            g.DrawString("成交额",this.Font,new SolidBrush(Color.White),new PointF(0,0));
            g.DrawString(item.Total.ToString() + "亿", this.Font, new SolidBrush(Color.White), new PointF(this.Width-5, 2 * lw),format);

            g.DrawString("成交笔数", this.Font, new SolidBrush(Color.White), new PointF(0, 4 * lw));
            if (cmd == 20012)
            {
                g.DrawString(item.Volumn.ToString() + "万笔", this.Font, new SolidBrush(Color.White), new PointF(this.Width-5, 6 * lw),format);
            }
            else if (cmd == 61)
            {
                // Under CMD 61 the count is divided by 1000 before printing, so a Volumn of 2500
                // shows as "2.50".
                amount = item.Volumn / 1000f;
                g.DrawString(amount.ToString("0.00") + "手", this.Font, new SolidBrush(Color.White), new PointF(this.Width - 5, 6 * lw), format);
            }

            if (cmd == 20012)
            {
                g.DrawString("平均每笔", this.Font, new SolidBrush(Color.White), new PointF(0, 8 * lw));
                g.DrawString(item.AvgVolumn.ToString() + "手", this.Font, new SolidBrush(Color.White), new PointF(this.Width-5, 10 * lw),format);
            }
            else if (cmd == 61)
            {
                // AvgVolumn is scaled by 1000 in the same way, and a different caption and unit
                // are printed.
                amount = item.AvgVolumn / 1000f;
                g.DrawString("平均成交价格", this.Font, new SolidBrush(Color.White), new PointF(0, 8 * lw));
                g.DrawString(amount.ToString("0.00") + "元", this.Font, new SolidBrush(Color.White), new PointF(this.Width - 5, 10 * lw), format);
            }

            g.DrawString("资金买入卖出比例", this.Font, new SolidBrush(Color.White), new PointF(0, 12 * lw));
            // Caps the printed ratio at "1000.00%" however lopsided the totals are.
            if (ratio > 1000)
                ratio = 1000;

            g.DrawString(ratio.ToString("0.00") + "%", this.Font, new SolidBrush(Color.White), new PointF(this.Width-5, 14 * lw),format);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawText(e.Graphics);
            e.Graphics.DrawLine(Pens.Maroon, new Point(0, this.Height-1), new Point(this.Width, this.Height - 1));
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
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
                this.Invalidate();
            }
        }
        /// <summary>
        /// Only stores the value. There is no Invalidate here, unlike Item.
        /// </summary>
        public int CMD
        {
            get { return cmd; }
            set { cmd = value; }
        }
    }
}
