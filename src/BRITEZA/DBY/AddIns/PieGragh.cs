/*
 * Draws one pie from a ZJFlowItem's eight amounts on a black, double-buffered control. Setting
 * Item stores the data and invalidates. OnPaint then fills the slices inside pierect and draws a
 * maroon line along the bottom pixel row. ResetRect computes pierect as a square in the
 * constructor and again on every resize, before the repaint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BRITEZA.DBY.AddIns
{
    public partial class PieGragh : UserControl
    {
        public PieGragh()
        {
            InitializeComponent();
            // Double buffering paints into an off-screen bitmap first, so redrawing eight slices
            // and a line on each Invalidate does not flicker.
            this.DoubleBuffered = true;

            // Sizes pierect for the designer size of 250 x 238. Later size changes reach it
            // through OnResize.
            ResetRect();
        }
        /// <summary>
        /// One pie for buys and sells together. Each slice's angle is its share of the combined
        /// sum, so the slices fill the full 360 degrees. With no amounts at all no slice is
        /// drawn.
        /// </summary>
        private void DrawPie(Graphics g)
        {
            if (item == null)
                return;

            float buydds = 0;
            float selldds = 0;
            
            // Both sides are summed so that each slice's angle can be taken from the combined
            // total below.
            buydds = item.Btdds + item.Bdds + item.Bzds + item.Bxds;

            selldds = item.Stdds + item.Sdds + item.Szds + item.Sxds;
            if (buydds + selldds == 0)
                return;

            float a = 0;
            // GDI+ measures angles clockwise from the positive x axis, so -90 starts the first
            // slice at twelve o'clock.
            float beg = -90;

            // For example, Stdds 10 out of a combined 40 gives a = 90, a quarter slice sweeping
            // from -90 to 0.
            a = 360 * item.Stdds / (buydds + selldds);
            g.FillPie(new SolidBrush(ZJFlow.scolors[3]), pierect, beg, a);

            // Each slice starts where the previous one ended. The colour index runs 3 down to 0
            // for the sells and then 0 up to 3 for the buys, so the two index-0 slices sit side by
            // side.
            beg += a;
            a = 360 * item.Sdds / (buydds + selldds);
            g.FillPie(new SolidBrush(ZJFlow.scolors[2]), pierect, beg, a); 
            
            beg += a;
            a = 360 * item.Szds / (buydds + selldds);
            g.FillPie(new SolidBrush(ZJFlow.scolors[1]), pierect, beg, a);

            beg += a;
            a = 360 * item.Sxds / (buydds + selldds);
            g.FillPie(new SolidBrush(ZJFlow.scolors[0]), pierect, beg, a);

            beg += a;
            a = 360 * item.Bxds / (buydds + selldds);
            g.FillPie(new SolidBrush(ZJFlow.bcolors[0]), pierect, beg, a);

            beg += a;
            a = 360 * item.Bzds / (buydds + selldds);
            g.FillPie(new SolidBrush(ZJFlow.bcolors[1]), pierect, beg, a);

            beg += a;
            a = 360 * item.Bdds / (buydds + selldds);
            g.FillPie(new SolidBrush(ZJFlow.bcolors[2]), pierect, beg, a);

            beg += a;
            // After this slice beg + a comes back to 270, which is the starting point at the top,
            // apart from float rounding.
            a = 360 * item.Btdds / (buydds + selldds);
            g.FillPie(new SolidBrush(ZJFlow.bcolors[3]), pierect, beg, a);
        }
        /// <summary>
        /// Largest centred square inside a 5 px margin. A 250 x 238 control gives X 11, Y 5 and
        /// side 228.
        /// </summary>
        private void ResetRect()
        {
            if (this.Width > this.Height)
            {
                pierect.X = (this.Width - this.Height) / 2 + 5;
                pierect.Y = 5;
                pierect.Width = this.Height - 10;
                pierect.Height = this.Height - 10;
            }
            else
            {
                // Taller-or-square case. A 200 x 300 control gives X 5, Y 55 and side 190.
                pierect.X = 5;
                pierect.Y = (this.Height - this.Width) / 2 + 5;
                pierect.Width = this.Width - 10;
                pierect.Height = this.Width - 10;
            }

        }
        /// <summary>
        /// ResetRect writes this field and DrawPie reads it, so it must be recomputed before any
        /// paint that follows a size change.
        /// </summary>
        private Rectangle pierect = new Rectangle();
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawPie(e.Graphics);
            e.Graphics.DrawLine(Pens.Maroon, new Point(0, this.Height - 1), new Point(this.Width, this.Height - 1));
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Recomputes the square before invalidating, so the next paint already uses the new
            // size.
            ResetRect();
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
                // Null is accepted. DrawPie then returns at once, and only the bottom line is
                // painted.
                item = value;
                this.Invalidate();
            }
        }
        private ZJFlowItem item;
    }
}
