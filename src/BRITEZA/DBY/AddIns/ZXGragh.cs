/*
 * Draws two vertical stacked bars for a ZJFlowItem, buys in rectangle brect on the left and sells
 * in srect on the right. Each bar is split into four segments whose heights are their share of
 * that side's total. ResetRect lays out both rectangles from the control size in the constructor
 * and on every resize. OnPaint draws the bars, then the captions under them and a maroon bottom
 * line. Each segment goes through DrawVertPipe, which fills it with a bell-shaped horizontal
 * gradient so it looks like a lit cylinder.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BRITEZA.DBY.AddIns
{
    public partial class ZXGragh : UserControl
    {
        public ZXGragh()
        {
            InitializeComponent();
            this.DoubleBuffered = true;

            ResetRect();
        }
        /// <summary>
        /// The y argument is the segment's bottom edge, and the rectangle grows h pixels upward
        /// from it. BeginContainer and EndContainer restore the Graphics state, so the antialiasing
        /// switched on here does not carry over to DrawBottem.
        /// </summary>
        public void DrawVertPipe(Graphics g, float x, float y, float w, float h, Color BeginColor,Color EndColor)
        {
            GraphicsContainer cont = g.BeginContainer();

           RectangleF r = new RectangleF(x, y - h, w, h);
           GraphicsPath gp = new GraphicsPath();
           g.SmoothingMode = SmoothingMode.AntiAlias;
           gp.AddRectangle(r);
           g.FillPath(Brushes.Violet, gp);
           FillCylinderShadow(g, gp, 0.5f, 
               BeginColor,
               EndColor);
           gp.Dispose();
           g.EndContainer(cont);

        }
        /// <summary>
        /// For a rectangle path, PathPoints[0] and [1] are the top-left and top-right corners, so
        /// the gradient runs across the width. A focus of 0.5 puts EndColor at the centre, with
        /// BeginColor at both edges.
        /// </summary>
        public void FillCylinderShadow(Graphics g, GraphicsPath gp, float focus, Color BeginColor, Color EndColor)
        {
            //梯度填充画刷(渐变画刷,GDI+中通过它来体现光影效果)
            LinearGradientBrush lgb = new LinearGradientBrush(gp.PathPoints[0], gp.PathPoints[1], BeginColor,EndColor);

            //钟形超值过渡(镜像反射)
            lgb.SetSigmaBellShape(focus);

            //绘图
            g.FillPath(lgb, gp);

            //释放资源
            lgb.Dispose();

        }
        void DrawGragh(Graphics g)
        {
            if (item == null)
                return;

            float buydds = 0;
            float selldds = 0;

            buydds = item.Btdds + item.Bdds + item.Bzds + item.Bxds;

            selldds = item.Stdds + item.Sdds + item.Szds + item.Sxds;

            int h = 0;
            int hcp = 0;

                 // The buy bar is built up from brect.Bottom. With brect.Height 200 and Bxds 30
                 // out of buydds 120, the first segment is 50 px.
                 h = (int)(brect.Height * item.Bxds / buydds) ;
                 // Forces at least 1 px, so a zero amount still shows as a thin band.
                 h = Math.Max(1, h);
                 DrawVertPipe(g, brect.X, brect.Bottom, brect.Width,
                     h, Color.FromArgb(40, 0, 0), Color.FromArgb(170, 21, 1));

                 hcp = (int)(brect.Height * item.Bzds / buydds);
                 hcp = Math.Max(1, hcp);
                 // Each next segment starts h pixels above the bottom, where h is the summed
                 // height of the segments already drawn below it.
                 DrawVertPipe(g, brect.X, brect.Bottom - h, brect.Width, hcp,
                     Color.FromArgb(74, 0, 1), Color.FromArgb(135, 29, 0));

                 h += hcp;
                 hcp = (int)(brect.Height * item.Bdds / buydds);
                 hcp = Math.Max(1, hcp);
                 DrawVertPipe(g, brect.X, brect.Bottom - h, brect.Width, hcp,
                     Color.FromArgb(132, 12, 0), Color.FromArgb(239, 30, 0));

                  h += hcp;
                 hcp = (int)(brect.Height * item.Btdds / buydds);
                 hcp = Math.Max(1, hcp);
                 DrawVertPipe(g, brect.X, brect.Bottom - h, brect.Width, hcp,
                     Color.FromArgb(156, 0, 0), Color.FromArgb(255, 100, 78));

                h += hcp;

                 // The sell bar restarts h from srect.Bottom. It stacks Sxds, Szds, Sdds and Stdds
                 // upward in cyan shades, just as the buy bar uses red shades.
                 h = (int)(srect.Height * item.Sxds / selldds);
                 h = Math.Max(1, h);
                 DrawVertPipe(g, srect.X, srect.Bottom, srect.Width,
                     h, Color.FromArgb(0, 58, 62), Color.FromArgb(0, 123, 125));

                 hcp = (int)(srect.Height * item.Szds / selldds);
                 hcp = Math.Max(1, hcp);
                 DrawVertPipe(g, srect.X, srect.Bottom - h, srect.Width, hcp,
                     Color.FromArgb(0, 72, 84), Color.FromArgb(0, 176, 176));

                 h += hcp;
                 hcp = (int)(srect.Height * item.Sdds / selldds);
                 hcp = Math.Max(1, hcp);
                 DrawVertPipe(g, srect.X, srect.Bottom - h, srect.Width, hcp,
                     Color.FromArgb(0, 105, 124), Color.FromArgb(0, 215, 218));

                  h += hcp;
                 hcp = (int)(srect.Height * item.Stdds / selldds);
                 hcp = Math.Max(1, hcp);
                 DrawVertPipe(g, srect.X, srect.Bottom - h, srect.Width, hcp,
                     Color.FromArgb(60, 99, 106), Color.FromArgb(9, 248, 251));


        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The bars are drawn before the captions and the bottom line.
            DrawGragh(e.Graphics);
            DrawBottem(e.Graphics);
        }
        void DrawBottem(Graphics g)
        {
            // Both captions are centred under their bars using the measured width of the buy
            // caption.
            SizeF sz = g.MeasureString("买入", this.Font);
            g.DrawString("买入", this.Font, Brushes.White, new PointF(brect.X+(brect.Width-sz.Width)/2,
                brect.Bottom+5));
            g.DrawString("卖出", this.Font, Brushes.White, new PointF(srect.X + (srect.Width - sz.Width) / 2,
               srect.Bottom + 5));

            g.DrawLine(Pens.Maroon, 
            new Point(0,this.Height-1),new Point(this.Width,this.Height-1));
        }
        private void ResetRect()
        {
            // Bars are one eighth of the width, starting at a quarter and at five eighths of it. A
            // 400 x 300 control gives X 100 and 250, width 50, and a bottom at 270, which leaves
            // 30 px for the captions at y 275.
            brect.X = this.Width / 4;
            brect.Y = 10;
            brect.Height = this.Height - 40;
            brect.Width = this.Width / 8;
            
            srect.X = 5*this.Width / 8;
            srect.Y = 10;
            srect.Height = this.Height - 40;
            srect.Width = this.Width / 8;
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Relayout must come before Invalidate, so the repaint uses rectangles matching the
            // new size.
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
                // Null is accepted. The next paint then skips the bars but still draws the
                // captions and the line.
                item = value;
                this.Invalidate();
            }
        }
        private ZJFlowItem item;
        /// <summary>
        /// ResetRect writes these rectangles. DrawGragh and DrawBottem read them.
        /// </summary>
        private Rectangle brect = new Rectangle();
        private Rectangle srect = new Rectangle();        
        
    }
}
