namespace Com.Obvivio.NursingStation.UCPartogram
{
    /// <summary>
    /// One hour column of the table under the partogram: the check time (SignValue0), the
    /// observations (SignValue1-8), the nurse's name (SignValue9) and her signature image.
    /// An empty object fills an hour without a record.
    /// </summary>
    public class VitalSignsInfo
    {
        public string SignValue0 { get; set; }

        public string SignValue1 { get; set; }

        public string SignValue2 { get; set; }

        public string SignValue3 { get; set; }

        public string SignValue4 { get; set; }

        public string SignValue5 { get; set; }

        public string SignValue6 { get; set; }

        public string SignValue7 { get; set; }

        public string SignValue8 { get; set; }

        public string SignValue9 { get; set; }

        public byte[] ElectronicSignature { get; set; }
    }
}
