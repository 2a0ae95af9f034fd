namespace Com.Obvivio.NursingStation.UCPartogram
{
    /// <summary>
    /// How a partogram point ends the labour: not at all, natural birth, caesarean section or
    /// forceps delivery.
    /// </summary>
    public enum BirthType
    {
        None,
        Yes,
        SectionDelivery,
        ForcepsDelivery
    }
}
