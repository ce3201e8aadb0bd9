/*
 * Maps spindle speeds to motor output levels and writes levels into move steps. Each of the three
 * speed ranges, SMax, SMaxAD1 and SMaxAD2, is divided into DAC_INT steps, and the enum's number
 * (226 or 255) is the highest level. GetLevel turns a speed into a level from 1 to that top, and
 * GetFile turns a level back into a speed. The class also carries the motor warm-up entry list and
 * related flags for XML storage.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.NorraRia.Settings
{
	[Serializable()]
	public class MotorLevelSettings
	{
		/// <summary>
		/// Each member's number is also the top output level, and XML stores it as that number.
		/// </summary>
		public enum DAC_INT_10V
		{
			[XmlEnum("226")]
			V0 = 226,
			[XmlEnum("255")]
			V02 = 255,
		}

		/// <summary>
		/// Defaults to V02, so the top level is 255.
		/// </summary>
		public DAC_INT_10V DAC_INT { get; set; } = DAC_INT_10V.V02;
		public Boolean On { get; set; } = false;

		public int SMin { get; set; }
		public int SMax { get; set; }

		public Byte SpindleSpeed { get; set; } = 1;

		public int SMinAD1 { get; set; }
		public int SMaxAD1 { get; set; }

		public int SMinAD2 { get; set; }
		public int SMaxAD2 { get; set; }

		/// <summary>
		/// The warm-up list starts empty.
		/// </summary>
		public List<MotorWarmLevelSettings> MotorWarmLevelList { get; set; } = new List<MotorWarmLevelSettings>();

		public Byte MotorLevelSaved { get; set; } = 0;

		public Boolean MotorWarmMoveToParkFirst { get; set; }

		public Boolean CloseDialogMotorWarmAtTheEnd { get; set; } = false;


		/// <summary>
		/// blz = 0-10V=0-255 blz 10,VW63=-0-21
		/// </summary>
		public void SetMotorLevelOutByteAD1(Step aStep, Byte aSpindleSpeed)
		{

			// A level of 0 writes 0 to the step and returns at once.
			if (aSpindleSpeed == 0)
			{
				aStep.SpindleSpeed = 0;
				return;
			}
			// dlgAxisAdjust Blz10 Drehzahl
			if (aSpindleSpeed < 0)
			{
				// 10V
				aStep.SpindleSpeed = (Double)(Byte)DAC_INT;
				return;
			}

			// dlgMotorWarm Level
			aStep.SpindleSpeed = aSpindleSpeed;
		}


		/// <summary>
		/// blz = 0-10V=0-255 blz 10,VW63=-0-21
		/// </summary>
		public void SetMotorLevelOutByteAD2(Step aStep, Byte aSpindleSpeed)
		{
			// A level of 0 writes 0 to the step and returns at once.
			if (aSpindleSpeed == 0)
			{
				aStep.SpindleSpeed = 0;
				return;
			}
			if (aSpindleSpeed < 0)
			{
				// 10V
				aStep.SpindleSpeed = (Double)(Byte)DAC_INT;
				return;
			}

			// dlgMotorWarm Level
			aStep.SpindleSpeed = aSpindleSpeed;
		}

		/// <summary>
		/// SpindleSpeed 0..max, außen 0..255 10V
		/// </summary>
		public Byte GetLevel(int aSpindleSpeed, int aD)
		{

			// Schrittweite berechnen
			decimal myStepSize = 0;
			// aD picks the range: 1 uses SMaxAD1, 2 uses SMaxAD2 and any other value uses SMax.
			switch (aD)
			{
				case 1:
					myStepSize = GetLevelStepSize(SMaxAD1);
					break;
				case 2:
					myStepSize = GetLevelStepSize(SMaxAD2);
					break;
				default:
					myStepSize = GetLevelStepSize(SMax);
					break;
			}
			// A range maximum of 0 gives a step size of 0; the division is then skipped and the
			// top level is returned.
			if (myStepSize != 0)
			{
				decimal myValue = 0;
				switch (aD)
				{
					case 1:
						myValue = Math.Round((decimal)aSpindleSpeed / myStepSize, 0);
						break;
					case 2:
						myValue = Math.Round((decimal)aSpindleSpeed / myStepSize, 0);
						break;
					default:
						myValue = Math.Round((decimal)aSpindleSpeed / myStepSize, 0);
						break;
				}


				// von 1 bis 255
				if (myValue < 1)
					return 1;
				// With SMax 25500 and top 255 the step is 100. Speed 12345 gives round(123.45) =
				// 123 and is returned, speed 40 rounds to 0 and is raised to 1, and speed 30000
				// gives 300, which falls through to 255.
				if (myValue < (Byte)DAC_INT)
					return (Byte)myValue;

			}

			// 10V
			return (Byte)DAC_INT;
		}

		/// <summary>
		/// blz = 0..max*100 außen.
		/// </summary>
		public void SetMotorLevelOutByteAD0(Step aStep, Byte aSpindleSpeed)
		{
			// A level of 0 writes 0 to the step and returns at once.
			if (aSpindleSpeed == 0)
			{
				aStep.SpindleSpeed = 0;
				return;
			}
			// dlgAxisAdjust Blz10 Drehzahl
			if (aSpindleSpeed < 0)
			{
				// 10V
				aStep.SpindleSpeed = (Double)(Byte)DAC_INT;
				return;
			}

			// dlgMotorWarm Level
			aStep.SpindleSpeed = aSpindleSpeed;
		}

		/// <summary>
		/// This is the speed covered by one output level: the range maximum divided by the top
		/// level.
		/// </summary>
		public decimal GetLevelStepSize(decimal aMax)
		{
			return aMax / (decimal)DAC_INT;
		}
		public decimal GetLevelStepSize()
		{
			return SMax / (decimal)DAC_INT;
		}
		/// <summary>
		/// SpindleSpeed 0..max, außen 0..255
		/// </summary>
		public Byte GetLevel(int aSpindleSpeed)
		{

			// Uses the same mapping as GetLevel(speed, aD) with an aD other than 1 or 2, so it
			// always uses SMax.
			decimal myStepSize = GetLevelStepSize(SMax);
			if (myStepSize != 0)
			{
				decimal myValue = Math.Round((decimal)aSpindleSpeed / myStepSize, 0);

				// von 1 bis 255
				if (myValue < 1)
					return 1;
				if (myValue < (Byte)DAC_INT)
					return (Byte)myValue;

			}

			return (Byte)DAC_INT;
		}

		public int GetFile(Byte aLevel)
		{
			// Reverses GetLevel for SMax by multiplying the level by the step size and rounding to
			// a whole number, with midpoints going to even. With SMax 25500 and top 255, level 123
			// gives 12300.
			return (int)Math.Round((GetLevelStepSize(SMax) * aLevel), 0);
		}

	}
}
