/*
 * Makes the B axis follow the XY direction of travel for a tangential tool, editing a step list in
 * place. Create drives it: Init loads the steps from the file if one was given, Loop walks them,
 * and SetFinish writes them to the file name plus '$' and swaps that file in. For each step whose
 * Commands bit 2 is set, Loop stores the heading in B and may switch the configured relay. When
 * the angle jumps, it either turns the steps since the last up step or inserts extra steps so the
 * tool turns while up.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.SMC5D.Core.Mill.Tangential
{
	internal class TangentialCreatorB : ATangential
	{	private const char C_AddExt = '$';

		private SMCSettings mySettings;
		private string myStepFile;
		private List<Step> myStepList = new List<Step>();
		private StepReader myStepReader;
		private StepWriter myStepWriter;
		private float myLastAlpha;
		private TangentialIndex myTangentialIndex = new TangentialIndex();

		public TangentialCreatorB(SMCSettings aSettings, string aStepFile, float aLastAlpha) : base(aSettings)
		{	mySettings = aSettings;
			myStepFile = aStepFile;
			myLastAlpha = aLastAlpha;
		}

		public TangentialCreatorB(SMCSettings aSettings, List<Step> aStepList, float aLastAlpha) : base(aSettings)
		{	mySettings = aSettings;
			myStepList = aStepList;
			myLastAlpha = aLastAlpha;
		}

		public void Create()
		{	Init();

			if (myStepList.Count > 0)
			{	Loop();
				SetFinish();
			}
		}

		private void Loop()
		{	double xDelta;
			double xMax;
			// Both limits come from settings in degrees. A change above xMinDist gets the full
			// up-turn-down handling, and a smaller change above aSmallDist gets only a rotate
			// step.
			float xMinDist = (float)Radian((double)mySettings.AxisB.Tangential.RotateAngle); // minimaler Winkelabstand
			float aSmallDist = (float)Radian((double)mySettings.AxisB.Tangential.RotateAngleTo); //Winkelabstand ab wann alpha nachgefahren wird
			Step lastStep = myStepList[0];
			Step aLastPU = null;
			Boolean wasPowerOn = false;	//selbe Verwendung wie in Tangential creator A

			// Starts at 1 because each heading needs the previous step. Count is re-read on each
			// pass because inserts grow the list.
			for (int x = 1; x < myStepList.Count; x++)
			{	Step aStep = myStepList[x];

				if (ControlByte.IsOne(2, aStep.Commands))
				{	myTangentialIndex.SetIndex(aStep, x);

					if (mySettings.TangentialGlobal.TangentialBRelay.On)
					{	if (aStep.Down)
						{	aStep.SetOut(mySettings.TangentialGlobal.TangentialBRelay.Output, true);
							// wasPowerOn makes the relay wait apply only on the first down step
							// after an up step, and on the first up step after a down step.
							if (!wasPowerOn)
							{	aStep.Wait = mySettings.TangentialGlobal.TangentialBRelay.Wait;
								wasPowerOn = aStep.Down;
							}
						}
						else
						{	aStep.SetOut(mySettings.TangentialGlobal.TangentialBRelay.Output, false);
							if (wasPowerOn) //falls das PowerOff so kurz vor dem Zielpunkt ist
							{	aStep.Wait = mySettings.TangentialGlobal.TangentialBRelay.Wait;
								wasPowerOn = aStep.Down;
							}
						}
					}

					float alpha;
					if (mySettings.AxisB.Tangential.DoubleEdged)
					{	alpha = (float)GetAlphaTangDoubleEdged(lastStep, aStep);
					}
					else
					{	alpha = (float)GetAlphaTangSingleEdged(lastStep, aStep);
					}
					aStep.B = alpha;

					if (myLastAlpha != alpha)
					{	xDelta = alpha - myLastAlpha;

						if(mySettings.AxisB.Tangential.DoubleEdged)
						{	xMax = System.Math.PI;
						}
						else
						{	xMax = System.Math.PI * 2;
						}

						// Takes the shorter way round. Single-edged, a last angle of 0.1 and an
						// alpha of 6.2 give 6.1, which becomes 6.1 - 2π ≈ -0.18.
						if(xDelta < 0 && System.Math.Abs(xDelta) > xMax/2)
						{	xDelta = xMax-System.Math.Abs(xDelta);
						}
						else if(xDelta > xMax/2)
						{	xDelta = System.Math.Abs(xDelta) - xMax;
						}

						// Full handling applies when the change exceeds xMinDist and, in
						// double-edged mode, is not within xMinDist of a half turn, or when the
						// latest down step directly follows the last up step; only down steps act.
						// In that second case, B is rewritten from the last up step to here, so
						// the tool goes down already turned. Otherwise three steps are inserted
						// before this one, moving it to x+3, and adding the returned 2 plus the
						// loop increment lands on it there. A smaller change above aSmallDist
						// inserts a rotate copy before this step, and x++ skips past both.
						if (((float)Math.Abs(xDelta) > xMinDist && ((float)(System.Math.PI - Math.Abs(xDelta)) > xMinDist || !mySettings.AxisB.Tangential.DoubleEdged))
							|| (myTangentialIndex.LastPDIndex - 1) == myTangentialIndex.LastPUIndex)
						{	if (aStep.Down)
							{	if ((myTangentialIndex.LastPDIndex - 1) == myTangentialIndex.LastPUIndex)  //Einschaltpunkt um Winkel Alpha_Tang anpassen
								{	SetAlphaTang(myTangentialIndex.LastPUIndex, x, alpha);
								}
								else
								{	if (x > 0) //folgende Sequenz der Alphatangentialbewegung einfügen
									{	x += InsertTangSeq(x, alpha, aLastPU);
									}
								}
							}
						}
						else if (((float)Math.Abs(xDelta) > aSmallDist) && (float)(System.Math.PI - Math.Abs(xDelta)) > aSmallDist) //3. Ausgleichspunkt einfügen
						{	if (aStep.Down)  //nur nachfahren, wenn eingeschaltet ist
							{	InsertStep(lastStep, alpha, x++);
							}
						}
					}
					myLastAlpha = alpha;

					// Only steps with bit 2 set become the previous step for the next heading.
					// aLastPU keeps the last up step so that inserted steps copy its outputs.
					lastStep = aStep;

					if (!aStep.Down)
					{	aLastPU = aStep;
					}
				}
			}
		}

		private void Init()
		{	if (myStepFile != null && myStepFile.Length > 0)
			{	myStepReader = new StepReader(myStepFile);
				myStepWriter = new StepWriter(myStepFile + C_AddExt);

				myStepList = myStepReader.Read((int)(myStepReader.Info.Length / Step.Length));
			}
		}

		private void SetFinish()
		{	if (myStepFile != null && myStepFile.Length > 0)
			{	if (myStepList.Count > 0)
				{	myStepWriter.Write(myStepList);
				}

				myStepWriter.Close();
				myStepReader.Close();

				if (System.IO.File.Exists(myStepFile + C_AddExt))
				{	System.IO.File.Delete(myStepFile);
					System.IO.File.Move(myStepFile + C_AddExt, myStepFile);
				}

				myStepList.Clear();
				myStepList = null;
				GC.Collect();
			}
		}
		/// <summary>
		/// The copy keeps the previous XY, so only B turns, at the B axis maximum speed.
		/// </summary>
		private void InsertStep(Step aLast, float aAlpha, int aIndex)
		{	Step aNew = aLast.GetCopy();
			aNew.B = aAlpha;
			aNew.Speed = mySettings.AxisB.MaximumSpeed;

			myStepList.Insert(aIndex, aNew);
		}

		/// <summary>
		/// Builds three copies of the step before aIndex, all with Down false and with outputs
		/// taken from aLastPU. The first stays at the old angle, with the relay off and its wait.
		/// The second turns to aAlphaTang. The third is at aAlphaTang and is not passed through
		/// SetUp.
		/// </summary>
		private int InsertTangSeq(int aIndex, float aAlphaTang, Step aLastPU)
		{
			//letzte Koordinate vor dem PU-Step
			Step aStep = myStepList[aIndex - 1].GetCopy();
			aStep.Down = false; //PU-Step
			aStep.B = myLastAlpha;
			SetUp(aStep);
			SetOutBytes(aStep, aLastPU);
			if (mySettings.AxisB.Tangential.UseSpeed)
			{ aStep.Speed = (double)mySettings.AxisB.Tangential.SpeedOfZ; }
			else
			{ aStep.Speed = mySettings.AxisZ.MaximumSpeed; }

			if (mySettings.TangentialGlobal.TangentialBRelay.On)
			{	
				aStep.SetOut(mySettings.TangentialGlobal.TangentialBRelay.Output, false);
				aStep.Wait = mySettings.TangentialGlobal.TangentialBRelay.Wait;
			}
			myStepList.Insert(aIndex, aStep);

			// Every insert is at or after aIndex, so aIndex - 1 still holds the original previous
			// step.
			aStep = myStepList[aIndex - 1].GetCopy();
			aStep.Down = false; //PU-Step
			aStep.B = aAlphaTang;
			SetUp(aStep);
			SetOutBytes(aStep, aLastPU);
			if (mySettings.AxisB.Tangential.UseSpeed)
			{ aStep.Speed = (double)mySettings.AxisB.Tangential.SpeedZ; }
			else
			{ aStep.Speed = mySettings.AxisZ.MaximumSpeed; }

			if (mySettings.TangentialGlobal.TangentialBRelay.On)
			{	aStep.SetOut(mySettings.TangentialGlobal.TangentialBRelay.Output, false);
			}
			myStepList.Insert(aIndex + 1, aStep);

			aStep = myStepList[aIndex - 1].GetCopy();
			aStep.Down = false;
			aStep.B = aAlphaTang;
			if (mySettings.AxisB.Tangential.UseSpeed)
			{ aStep.Speed = (double)mySettings.AxisB.Tangential.SpeedZ; }
			else
			{ aStep.Speed = mySettings.AxisZ.MaximumSpeed; }
			SetOutBytes(aStep, aLastPU);
			myStepList.Insert(aIndex + 2, aStep);

			// aStep still refers to the inserted object, so this wait takes effect even after the
			// insert.
			if (mySettings.TangentialGlobal.TangentialBRelay.On)
			{	aStep.Wait = mySettings.TangentialGlobal.TangentialBRelay.Wait;
			}
		
			return 2;
		}

		private void SetOutBytes(Step aNew, Step aLastPU)
		{	if (aLastPU != null)
			{	aNew.Out = aLastPU.Out;
			}
		}

		private void SetAlphaTang(int aStartIndex, int aEndIndex, float aAlphaTang)
		{	for (int x = aStartIndex; x < aEndIndex; x++)
			{	myStepList[x].B = aAlphaTang;
			}
		}

		private double Radian(double aAngle)
		{	return aAngle*(Math.PI/180);
		}

		private double GetAlphaTangDoubleEdged(Step aLast, Step aNext)
		{	double aAlpha = Math.Pow(aLast.X - aNext.X, 2) + Math.Pow(aLast.Y - aNext.Y, 2);

			if (aAlpha == 0)
				return myLastAlpha;
		
			// The angle to the X axis lies between 0 and π/2. Clamping keeps Acos from getting a
			// ratio above 1 when rounding pushes it there.
			aAlpha = Math.Abs(aLast.X - aNext.X) / Math.Sqrt(aAlpha);

			if (aAlpha > 1)
				aAlpha = 1;
			aAlpha = Math.Acos(aAlpha);

			// The branches fold opposite directions together for a double-edged blade, giving
			// values from 1.5π to 2.5π. For example, (0,0) to (1,1) and (1,1) to (0,0) both yield
			// 2π + π/4.
			if (aLast.X <= aNext.X && aLast.Y < aNext.Y)
			{	aAlpha = 2 * Math.PI + aAlpha ;
				return aAlpha ;
			}

			if (aLast.X > aNext.X && aLast.Y <= aNext.Y)
			{	aAlpha = 2 * Math.PI - aAlpha;
				return aAlpha;
			}

			if (aLast.X >= aNext.X && aLast.Y > aNext.Y)
			{	aAlpha = 2 * Math.PI + aAlpha;
				return aAlpha;
			}

			if (aLast.X < aNext.X && aLast.Y >= aNext.Y)
			{	aAlpha = 2 * Math.PI - aAlpha;
			}

			return aAlpha;
		}

		private double GetAlphaTangSingleEdged(Step aLast, Step aNext)
		{	double aAlpha = Math.Pow(aLast.X - aNext.X, 2) + Math.Pow(aLast.Y - aNext.Y, 2);

			if (aAlpha == 0)
				return myLastAlpha;
		
			aAlpha = Math.Abs(aLast.X - aNext.X) / Math.Sqrt(aAlpha);

			if (aAlpha > 1)
				aAlpha = 1;
			aAlpha = Math.Acos(aAlpha);

			// Gives the full heading counterclockwise from +X. For example, (0,0) to (1,1) is π/4
			// and the reverse is 5π/4. Moving along +X yields 2π, not 0.
			if (aLast.X > aNext.X && aLast.Y <= aNext.Y)
			{	aAlpha = Math.PI - aAlpha;
				return aAlpha;
			}

			if (aLast.X >= aNext.X && aLast.Y > aNext.Y)
			{	aAlpha = Math.PI + aAlpha;
				return aAlpha;
			}

			if (aLast.X < aNext.X && aLast.Y >= aNext.Y)
			{	aAlpha = 2 * Math.PI - aAlpha;
			}

			return aAlpha;
		}
	}
}
