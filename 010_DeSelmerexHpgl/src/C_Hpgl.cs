namespace De.Selmerex.Hpgl
{
	/// <summary>
	/// The plotter commands HpglParser splits a file into; HpglReader handles each of them.
	/// </summary>
	public class C_Hpgl
	{
		protected readonly string[] myHpglCommands = { "IN", "SP", "PU", "PD", "PA", "PR", "AA", "AR", "CI" };
	}
}
