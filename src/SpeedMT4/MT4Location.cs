namespace GarroNix.SpeedMT4
{
    /// <summary>
    /// 場所
    /// </summary>
    public class MT4Location
    {
        /// <summary>
        /// MT4の名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// MT4のユニークID
        /// </summary>
        public string UniqueID { get; set; }
    }
}
