namespace UCAnimalHeat
{
    /// <summary>
    /// Kind of pain a chart symbol records. The chart links the pain symbols (疼痛, TTQDCBF) into one
    /// curve and every other kind to the symbol just before it. The first four are cast to int by the daily chart and compared with its 0-3 pain codes, so
    /// their values are fixed.
    /// </summary>
    public enum PainType
    {
        /// <summary>pain intensity</summary>
        TTQDCBF = 0,
        /// <summary>pain intensity after medication</summary>
        TTQDCBFYW = 1,
        /// <summary>breakthrough pain</summary>
        TTQDJBF = 2,
        /// <summary>breakthrough pain after medication</summary>
        TTQDJBFYW = 3,
        疼痛,
        疼痛缓解,
        疼痛残留,
        疼痛转移
    }
}
