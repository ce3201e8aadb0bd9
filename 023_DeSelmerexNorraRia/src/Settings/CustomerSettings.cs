namespace De.Selmerex.NorraRia.Settings
{
    /// <summary>
    /// Holds options specific to one customer, grouped in FHUBridarel.
    /// </summary>
    public class CustomerSettings
    {
        public FHUBridarel FHUBridarel { get; set; } = new FHUBridarel();
    }
}
