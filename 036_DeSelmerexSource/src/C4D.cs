/*
 * Holds flag and choice enums; C_Commands1 members are single bits, so several can be combined by
 * OR into one output word.
 */
namespace De.Selmerex.Source
{
	public enum C_Commands1 : uint
	{
		SpindleOn = 1,
		PumpOn = 2,
		Relay3 = 4,
		Relay4 = 8,
		Relay5 = 16,
		Relay6 = 32,
		Relay7 = 64,
		Relay8 = 128,
		Relay10 = 256,
		Relay11 = 512,
		Relay12 = 1024,
		Relay13 = 2048,
		Relay14 = 4096,
		Relay15 = 8192,
		Relay16 = 16384,
		Relay17 = 32768
	}

	public enum ArcDetail
	{
		Low,
		Medium,
		High,
		VeryHigh
	}

	public enum RadiusType
	{
		Inside,
		External,
		Right,
		Left
	}
}
