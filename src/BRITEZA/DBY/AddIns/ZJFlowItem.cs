namespace BRITEZA.DBY.AddIns
{
    /// <summary>
    /// One capital-flow data item: buy and sell amounts by order size, and the day's turnover.
    /// </summary>
    public class ZJFlowItem
    {
        /// <summary>
        /// 特大 buy amount
        /// </summary>
        public float Btdds { get; set; }
        /// <summary>
        /// 大单 buy amount
        /// </summary>
        public float Bdds { get; set; }
        /// <summary>
        /// 中单 buy amount
        /// </summary>
        public float Bzds { get; set; }
        /// <summary>
        /// 小单 buy amount
        /// </summary>
        public float Bxds { get; set; }
        /// <summary>
        /// 特大 sell amount
        /// </summary>
        public float Stdds { get; set; }
        /// <summary>
        /// 大单 sell amount
        /// </summary>
        public float Sdds { get; set; }
        /// <summary>
        /// 中单 sell amount
        /// </summary>
        public float Szds { get; set; }
        /// <summary>
        /// 小单 sell amount
        /// </summary>
        public float Sxds { get; set; }
        /// <summary>
        /// 成交额, in 亿
        /// </summary>
        public float Total { get; set; }
        /// <summary>
        /// 成交笔数; its unit depends on WordInfo.CMD
        /// </summary>
        public float Volumn { get; set; }
        /// <summary>
        /// Average per trade; its unit depends on WordInfo.CMD
        /// </summary>
        public float AvgVolumn { get; set; }
    }
}
