namespace CustomizableOIS
{
    /// <summary>
    /// Unit of a surface value: lengths and heights in metres, slopes and divergences in percent
    /// rise (metres of rise per 100 m of run).
    /// </summary>
    public enum UnitOfMeasure
    {
        Meters,
        PercentRise
    }
}
