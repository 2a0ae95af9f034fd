namespace UCAnimalHeat
{
    /// <summary>
    /// Kind of value a chart symbol carries. It picks the value scale of the chart: 体温 runs from
    /// 35 to 42 degrees, the others from 0 to 10 (pain score). ValueInt places the value on whole
    /// units, the others as given.
    /// </summary>
    public enum ValueType
    {
        体温,
        疼痛评分,
        ValueInt,
        ValueDecimal
    }
}
