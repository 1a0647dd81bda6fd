namespace CustomizableOIS
{
    /// <summary>
    /// One named dimension of a surface, such as "Width" in metres or "Slope" in percent rise.
    /// </summary>
    public class SurfaceProperty
    {
        public string Name { get; set; }
        public float Value { get; set; }
        public UnitOfMeasure UnitOfMeasure { get; set; }

        public SurfaceProperty(string name, float value, UnitOfMeasure unitOfMeasure)
        {
            Name = name;
            Value = value;
            UnitOfMeasure = unitOfMeasure;
        }
    }
}
