namespace De.Selmerex.NorraRia;

/// <summary>
/// Repeated tool measurement: how many readings follow the first, and the largest distance in mm
/// that two neighbouring readings may have.
/// </summary>
[System.Serializable]
public class RepeatToolMeasurementSettings
{
    public int RepeatToolMeasurement { get; set; } = 1;
    public decimal MaximumDeviation { get; set; } = 0.05m;
}
