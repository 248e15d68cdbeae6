using System.Drawing;
using System.Windows.Forms;

namespace BRITEZA.DBY.AddIns
{
    public partial class ZJFlow : UserControl
    {
        /// <summary>
        /// Buy colours, index 0 小单, 1 中单, 2 大单, 3 特大: the middle colours of ZXGragh's buy bands.
        /// </summary>
        public static Color[] bcolors = new Color[] {
            Color.FromArgb(170, 21, 1), Color.FromArgb(135, 29, 0),
            Color.FromArgb(239, 30, 0), Color.FromArgb(255, 100, 78) };
        /// <summary>
        /// Sell colours in the same order: the middle colours of ZXGragh's sell bands.
        /// </summary>
        public static Color[] scolors = new Color[] {
            Color.FromArgb(0, 123, 125), Color.FromArgb(0, 176, 176),
            Color.FromArgb(0, 215, 218), Color.FromArgb(9, 248, 251) };

        public ZJFlow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 当前计算数据项
        /// </summary>
        public ZJFlowItem Item
        {
            get { return this.wordInfo1.Item; }
            set
            {
                this.wordInfo1.Item = value;
                this.pieGragh1.Item = value;
                this.zxGragh1.Item = value;
                this.wordDetail1.Item = value;
            }
        }
        /// <summary>
        /// Handed on to WordInfo; set it before Item, whose setter repaints.
        /// </summary>
        public int CMD
        {
            get { return this.wordInfo1.CMD; }
            set { this.wordInfo1.CMD = value; }
        }
    }
}
