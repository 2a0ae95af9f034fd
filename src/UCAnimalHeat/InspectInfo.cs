namespace UCAnimalHeat
{
    /// <summary>
    /// One day column of a chart: its date (yyyy-MM-dd) and the day of the hospital stay.
    /// </summary>
    public class InspectInfo
    {
        public string Date { get; set; }

        public int InHospitalDays { get; set; }
    }
}
