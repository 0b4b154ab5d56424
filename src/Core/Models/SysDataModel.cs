using System;

namespace SOLMEVIA.Core.Models
{
    /// <summary>
    /// One reading of one channel, as a row of the table SysData.
    /// </summary>
    public class SysDataModel
    {
        /// <summary>
        /// 1 to 4.
        /// </summary>
        public int Channel { get; set; }

        /// <summary>
        /// 毫米
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// mA
        /// </summary>
        public float ElectrCurrent { get; set; }

        public DateTime Time { get; set; }
    }
}
