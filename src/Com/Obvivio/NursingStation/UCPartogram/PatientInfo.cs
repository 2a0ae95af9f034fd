namespace Com.Obvivio.NursingStation.UCPartogram
{
    /// <summary>
    /// Patient header of the partogram: name, inpatient number, bed, gravidity and parity.
    /// </summary>
    public class PatientInfo
    {
        public string Xm0000 { get; set; }

        public string Zyh000 { get; set; }

        public string Ch0000 { get; set; }

        /// <summary>孕次 (gravidity)</summary>
        public string Yc0000 { get; set; }

        /// <summary>产次 (parity)</summary>
        public string Cc0000 { get; set; }
    }
}
