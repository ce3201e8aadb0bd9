namespace De.Selmerex.NorraRia;

/// <summary>
/// The parts of the job status caption in the status bar (tool, spindle speed, feed, wait, repeat
/// and progress); GetInfo joins the parts that are set.
/// </summary>
public class StatusInfo
{
    public string Percent { get; set; } = "";
    public string Repeat { get; set; } = "";
    public string Wait { get; set; } = "";
    public string T { get; set; } = "";
    public string S { get; set; } = "";
    public string F { get; set; } = "";

    public string GetInfo()
    {
        return string.Join("  ", System.Linq.Enumerable.Where(new[] { T, S, F, Wait, Repeat, Percent }, s => !string.IsNullOrEmpty(s)));
    }
}
