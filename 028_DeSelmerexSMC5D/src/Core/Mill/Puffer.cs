/*
 * Turns a job of Step moves, given as a list or read from a step file, into buffered controller
 * output in four stages: each step becomes integer axis deltas with backlash correction in one
 * shared DeltaList (step 1); speeds are set at the joints between entries (step 2); acceleration
 * and braking limits are applied (step 3); and entries are converted into P32OutputData with a
 * running time estimate (step 4). Charge drives the stages. A list is processed in one pass. A
 * file read in the background is processed in chunks until the buffer holds myCacheSize structs,
 * keeping the last myBackReserve entries unfinished because braking for later steps can still
 * lower them. Each stage has its own cursor into DeltaList, and ClearDeltaList shifts all of them
 * whenever it drops old entries. The buffer-touching public members lock myThisLock, so a Charge
 * on one thread and reads on another do not interleave.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core.Mill.Step1;
using De.Selmerex.SMC5D.Core.Mill.Tangential;
using De.Selmerex.SMC5D.Core.Mill.Vacuum;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using System;
using System.Collections.Generic;
using System.IO;

namespace De.Selmerex.SMC5D.Core.Mill
{
	internal class Puffer
	{
		private SMCSettings mySettings;
		private List<Step> mySteps;
		private Connector myConnector;
		private StepReader myReader;
		private StartStopSpeed myStartStopSpeed;
		/// <summary>
		/// Holds DeltaListIndex, the step 2 cursor into myStep1Data.DeltaList.
		/// </summary>
		private PufferStep2Data myStep2Data = new PufferStep2Data();
		/// <summary>
		/// Holds InsertAccelerationBrakeIndex, the step 3 cursor, and StartSpeed, the speed carried
		/// into the entry at that cursor.
		/// </summary>
		private PufferStep3Data myPufferStepsData;
		/// <summary>
		/// Owns DeltaList, Step1 (the last position in motor steps that produced a delta) and
		/// DeltaListFileIndex, the running Nr used in file mode.
		/// </summary>
		private PufferStep1Data myStep1Data;
		private AngleBetweenVectors myAngleBetweenVectors;
		private DeltaSpeed myDeltaSpeed;
		private ABWay myDeltaMaxSpeed;
		private DeltaAccelerationBrakeSimple myDeltaAccelerationBrakeSimple;
		/// <summary>
		/// Holds DeltaPicListIndex, the step 4 cursor, and StartSpeedSet, which makes the
		/// first-move start speed be applied once per job.
		/// </summary>
		private PufferStep4Data myStep4Data = new PufferStep4Data();
		private Pic32Buffer myPic32Buffer;
		private LargestDelta myLargestDelta = new LargestDelta();
		/// <summary>
		/// True while a background file may still deliver steps; it is cleared at end of file, or
		/// when GetPufferData finds the buffer ran dry first.
		/// </summary>
		private bool myNext;
		private Deflector myDeflector;
		private Backlash myBacklash;
		private VacuumCreator myVacuumCreator;
		private AxlesCompensation myAxlesCompensation;
		private String myTestStepsFile;
		private String myTestStepsFileBinary;
		private String myTestStep1File;
		private String myTestStep2File;
		private String myTestStep3File;
		private String myTestStep4File;
		private int myCacheSize;
		private int myBackReserve;
		private DeltaPicStruct myDeltaPicStruct = new DeltaPicStruct();
		private Log myStep1LogFile;
		private Log myStep2LogFile;
		private Log myStep3LogFile;
		private Log myStep4LogFile;
		private BinaryWriter myBinaryData;
		private bool myUseDeflectorA;
		private readonly Object myThisLock = new Object();
		private int myLineIndex;
		/// <summary>
		/// Index of the next DeltaList entry to write to the step 3 log; ClearDeltaList shifts it
		/// with the other cursors.
		/// </summary>
		private int myTestIndexForData3;
		private Log myStepsLogFile;
		private StepWriter myStepWriter;
		private Step myLastCreatedStep;
		private Step myNextCreatedStep;
		/// <summary>
		/// Set by Acceleration and Brake from the Merge result; while false,
		/// CreateAccelerationBrake does not stop at the back-reserve boundary.
		/// </summary>
		private bool myAllowed;
		private Time myTime;
		private ABWay myAccelerationBrakeWay;
		/// <summary>
		/// Speed of the previous non-wait entry seen by CalcTime, used to choose between
		/// acceleration, constant-speed and brake time.
		/// </summary>
		private uint myLastStartSpeed;
		private double myTotalWorkTime;
		/// <summary>
		/// Highest MaxSpeed of entries with Down set; myIdleMaxSpeed below collects the same for
		/// all other entries.
		/// </summary>
		private uint myMaxSpeed;
		private uint myIdleMaxSpeed;

		/// <summary>
		/// Order matters here: SetToInitStruct fills INIT before it is sent to the connector and
		/// copied into ABWay, and myStartStopSpeed must exist before Init reads its start speed.
		/// </summary>
		public Puffer(Connector aConnector, StartBacklash aStartBacklash)
		{
			myConnector = aConnector;
			mySettings = aConnector.SMCSettings;

			myAxlesCompensation = new AxlesCompensation(aConnector.SMCSettings.CompensationSettings);
			mySettings.SetToInitStruct();
			myConnector.Get().WRITE_INIT(mySettings.INIT);

			myPic32Buffer = new Pic32Buffer(myConnector);
			myDeltaMaxSpeed = new ABWay(mySettings.INIT, mySettings.GetCopyOfINIT2Struct(false,false));
			myStartStopSpeed = new StartStopSpeed(mySettings);
			myAngleBetweenVectors = new AngleBetweenVectors(mySettings);
			myDeltaAccelerationBrakeSimple = new DeltaAccelerationBrakeSimple(mySettings);
			myVacuumCreator = new VacuumCreator(mySettings);
			myPufferStepsData = new PufferStep3Data();
			myStep1Data = new PufferStep1Data(mySettings);
			myBacklash = new Backlash(mySettings, aConnector.GlobPosition, aStartBacklash);
			SetCacheSize();
			Init();
			InitSetTime();
		}

		public void SetList(List<Step> aList)
		{
			// Tangential A and B are created first, from the current A/B position in mm, so that
			// the deflector and every later stage work on the list after they have run.
			if(mySettings.AxisA.Tangential.On)
			{
				TangentialCreator m = new TangentialCreator(mySettings, aList, (float)myConnector.GlobPosition.GetMMA(mySettings));
				m.Create();
			}
			if(mySettings.AxisB.Tangential.On)
			{
				TangentialCreatorB m = new TangentialCreatorB(mySettings, aList, (float)myConnector.GlobPosition.GetMMB(mySettings));
				m.Create();
			}
			mySteps = Deflector(aList);
			if (mySteps.Count > 0)
			{
				// LastLineIndex reports the line index of the last step in the job.
				myLineIndex = mySteps[mySteps.Count - 1].LineIndex;
			}
			// Test file names end in "m" for list input; SetList(String) uses "f" names for
			// background file input.
			if (myConnector.CreateJobTestFiles)
			{
				myTestStepsFileBinary = "jobmsource.data";
				myTestStepsFile = "stepsm.txt";
				myTestStep1File = "step1m.txt";
				myTestStep2File = "step2m.txt";
				myTestStep3File = "step3m.txt";
				myTestStep4File = "step4m.txt";
			}
		}
		
		public void SetList(String aFile)
		{
			if (mySettings.AxisA.Tangential.On)
			{
				TangentialCreator m = new TangentialCreator(mySettings, aFile, (float)myConnector.GlobPosition.GetMMA(mySettings));
				m.Create();
			}
			if (mySettings.AxisB.Tangential.On)
			{
				TangentialCreatorB m = new TangentialCreatorB(mySettings, aFile, (float)myConnector.GlobPosition.GetMMB(mySettings));
				m.Create();
			}
			// The reader's presence is what makes Charge choose ChargeFromFile.
			myReader = new StepReader(aFile);
			if(!myConnector.SMCSettings.CreateJobInBackGround)
			{
				// Without background mode the whole file is loaded and handled as a list; the
				// reader is dropped so Charge takes the list path.
				SetList(myReader.ReadToEnd());
				myReader = null;
			}
			else
			{
				if (myConnector.CreateJobTestFiles)
				{
					myTestStepsFileBinary = "jobfsource.data";
					myTestStepsFile = "stepsf.txt";
					myTestStep1File = "step1f.txt";
					myTestStep2File = "step2f.txt";
					myTestStep3File = "step3f.txt";
					myTestStep4File = "step4f.txt";
				}
				// mySteps is set to null so that only the file path can charge; myNext starts the
				// chunk loop in ChargeFromFile.
				myLineIndex = myReader.ReadLast().LineIndex;
				mySteps = null;
				myNext = true;
			}
		}

		public bool UseDeflectorA
		{
			get { return myUseDeflectorA; }
			set { myUseDeflectorA = value; }
		}

		/// <summary>
		/// Rotates X or Y movement onto axis A when UseDeflectorA is set and A rotation is on;
		/// otherwise the list is returned unchanged.
		/// </summary>
		private List<Step> Deflector(List<Step> aStepList)
		{
			if (myUseDeflectorA && aStepList.Count > 0)
			{
				// On first use the deflector is built from the first step, and the current Step1
				// position goes through the same X-to-A or Y-to-A mapping, so the first delta is
				// measured in the same coordinates as the mapped steps.
				if (myDeflector == null)
				{
					myDeflector = new Deflector(aStepList[0], mySettings);
					if(mySettings.AxisA.Rotate.On)
					{
						Step deflectorStep;
						if (mySettings.AxisA.Rotate.XRotateAxis)
						{
							deflectorStep = myDeflector.GetXtoA(myStep1Data.GetStep1MM());
						}
						else
						{
							deflectorStep = myDeflector.GetYtoA(myStep1Data.GetStep1MM());
						}
						myStep1Data.SetNewStep1(myConnector, deflectorStep);
					}
				}
				if (mySettings.AxisA.Rotate.On)
				{
					if (mySettings.AxisA.Rotate.XRotateAxis)
					{
						return myDeflector.GetXtoA(aStepList);
					}
					return myDeflector.GetYtoA(aStepList);
				}
			}
			return aStepList;
		}

        /// <summary>
        /// Single-step form used while reading a file; a null step, meaning end of file, passes
        /// through unchanged.
        /// </summary>
        private Step Deflector(Step aStep)
        {
            if (myUseDeflectorA && aStep != null)
            {
                if (myDeflector == null)
                {
                    myDeflector = new Deflector(aStep, mySettings);
                    if (mySettings.AxisA.Rotate.On)
                    {
						Step deflectorStep;
						if (mySettings.AxisA.Rotate.XRotateAxis)
                        {
							deflectorStep = myDeflector.GetXtoA(myStep1Data.GetStep1MM());
						}
						else
						{
							deflectorStep = myDeflector.GetYtoA(myStep1Data.GetStep1MM());
						}
						myStep1Data.SetNewStep1(myConnector, deflectorStep);
                    }
                }
                if (mySettings.AxisA.Rotate.On)
                {
                    if (mySettings.AxisA.Rotate.XRotateAxis)
                    {
                        return myDeflector.GetXtoA(aStep);
                    }
                    return myDeflector.GetYtoA(aStep);
                }
            }
            return aStep;
        }

        public int LastLineIndex
		{
			get { return myLineIndex; }
		}

		public P32OutputData GetCurrentWorkData()
		{
			lock(myThisLock)
			{
				return myPic32Buffer.GetCurrentWorkData();
			}
		}

		public void ClearData()
		{
			lock(myThisLock)
			{
				// Dropping the list and closing the reader leaves Charge nothing to work from, so
				// it returns false afterwards.
				if (mySteps != null)
				{
					mySteps.Clear();
					mySteps = null;
				}
				CloseFiles();
				myConnector.PufferSize = 0;
				myConnector.DataSize = 0;
				GC.Collect();
			}
		}

		public void CloseFiles()
		{
			if (myReader != null)
			{
				myReader.Close();
				myReader = null;
			}
			CloseTestFiles();
			CloseBinaryDataFile();
		}

		public bool Charge()
		{
			lock (myThisLock)
			{
				// An open reader takes precedence over a list.
				if (myReader != null && myReader.IsOpened)
				{
					return ChargeFromFile();
				}
				else if(mySteps != null)
				{
					return ChargeFromList();
				}
				return false;
			}
		}

		public byte[] GetPufferData()
		{
			lock (myThisLock)
			{
				if (myPic32Buffer.Count > 0)
				{
					byte[] returnValue = myPic32Buffer.Get();
					// Running out of buffered data while the file is not finished is reported
					// once; clearing myNext also stops further chunk reads in ChargeFromFile.
					if (myNext && returnValue == null)
					{
						myNext = false;
						myConnector.Get().WriteLineToPicTester("Error: Puffer have not enough data, no end of file!");
					}
					return returnValue;
				}
				return null;
			}
		}

		public List<P32OutputData> GetSimPufferData()
		{
			lock (myThisLock)
			{
				if (myPic32Buffer.Count > 0)
				{
					return myPic32Buffer.GetSim();
				}
				return null;
			}
		}

		public void ResetSimPufferData()
		{
			myPic32Buffer.Clear();
		}

		public int NumberOfStructsInPuffer
		{
			get
			{
				return myPic32Buffer.Number_Of_Structs;
			}
		}

		public string DeltaSum
		{
			get
			{
				return myPic32Buffer.DeltaSum;
			}
		}


		public P32OutputData GetCurrentWorkSimData(int aLWert)
		{
			lock (myThisLock)
			{
				// A non-positive aLWert yields an empty P32OutputData with a blank Step instead of
				// buffer data.
				if (aLWert > 0)
				{
					return myPic32Buffer.GetCurrentWorkData();
				}
				else
				{
					P32OutputData returnData = new P32OutputData();
					returnData.Step = new Step();
					return returnData;
				}
			}
		}

		/// <summary>
		/// Runs all four stages over the whole list at once, with every "last" flag true, so speeds
		/// fall to the stop speed at the end and the buffer is marked as finished.
		/// </summary>
		private bool ChargeFromList()
		{
			CreateTestDataDir();
			CreateDeltaList();
			CreateSpeedList(true);
			CreateAccelerationBrake(true);
			WriteTestDataStep3();
			CreateDeltaPicList(true, myStep1Data.DeltaList.Count);
			// The list is released after one pass, so a second Charge returns false unless a
			// reader is open.
			mySteps = null;
			CloseTestFiles();
			CloseBinaryDataFile();
			myConnector.PufferSize = myPic32Buffer.TotalCount;
			if (myPic32Buffer.Count > 0)
			{
				return true;
			}
			return false;
		}

		private void SetCacheSize()
		{
			myCacheSize = 6300;
			myBackReserve = 500;//needed for slope calculation at the end of a list
		}

		/// <summary>
		/// Each pass reads up to myCacheSize more steps. Until end of file, step 4 stops
		/// myBackReserve entries before the step 3 cursor, because those entries may still be
		/// lowered by braking for steps not yet read. Example: with the step 3 cursor at 6400,
		/// entries up to index 5899 are converted.
		/// </summary>
		private bool ChargeFromFile()
		{
			SetCacheSize();
			while (myPic32Buffer.Count < myCacheSize && myNext)
			{
				myNext = CreateDeltaList(myCacheSize);
				CreateSpeedList(!myNext);
				CreateAccelerationBrake(!myNext);
				myStep2Data.DeltaListIndex = myStep1Data.DeltaList.Count;
				WriteTestDataStep3();
				if (!myNext)
				{
					CreateDeltaPicList(true, myStep1Data.DeltaList.Count);
				}
				else
				{
					CreateDeltaPicList(false, myPufferStepsData.InsertAccelerationBrakeIndex - myBackReserve);
				}
			}
			// Old entries are dropped only after the loop, so cursors stay valid while the stages
			// run.
			ClearDeltaList();
			if (!myNext)
			{
				CloseTestFiles();
				CloseBinaryDataFile();
			}
			myConnector.PufferSize = myPic32Buffer.TotalCount;
			myConnector.DataSize = myStep1Data.DeltaList.Count;
			if (myPic32Buffer.Count == 0)
			{
				return false;
			}
			return true;
		}

		private void CloseTestFiles()
		{
			if (myConnector.CreateJobTestFiles)
			{
				if (myStepsLogFile != null)
				{
					myStepsLogFile.Close();
					myStepsLogFile = null;
				}
				if (myStepWriter != null)
				{
					myStepWriter.Close();
					myStepWriter = null;
				}
				if (myStep1LogFile != null)
				{
					myStep1LogFile.Close();
					myStep1LogFile = null;
				}
				if (myStep2LogFile != null)
				{
					myStep2LogFile.Close();
					myStep2LogFile = null;
				}
				if (myStep3LogFile != null)
				{
					myStep3LogFile.Close();
					myStep3LogFile = null;
				}
				if (myStep4LogFile != null)
				{
					myStep4LogFile.Close();
					myStep4LogFile = null;
				}
			}
		}

		private void CloseBinaryDataFile()
		{
			if (myConnector.CreateJobTestFiles & myBinaryData != null)
			{
				myBinaryData.Close();
				myBinaryData = null;
			}
		}

		private void WriteTestDataStep3()
		{
			if (myConnector.CreateJobTestFiles)
			{
				if (myStep3LogFile == null)
				{
					myStep3LogFile = new Log(myConnector.TestDataDir + myTestStep3File, false);
					myStep3LogFile.RemoveLogFile();
					myStep3LogFile.Write(new DStruct().GetTitle());
				}
				// The step 3 log stops at the same bound that step 4 uses while more file data is
				// coming.
				int index = myPufferStepsData.InsertAccelerationBrakeIndex;
				if (myNext)
				{
					index = myPufferStepsData.InsertAccelerationBrakeIndex - myBackReserve;
				}
				while (myTestIndexForData3 < index)
				{
					myStep3LogFile.Write(myStep1Data.DeltaList[myTestIndexForData3].ToString());
					myTestIndexForData3++;
				}
			}
		}

		private void CreateTestDataDir()
		{
			if (myConnector.CreateJobTestFiles && !Directory.Exists(myConnector.TestDataDir))
			{
				Directory.CreateDirectory(myConnector.TestDataDir);
			}
		}

		private void Init()
		{
			myStep1Data.Init(myConnector);
			myStep2Data.Init();
			myPufferStepsData.Init(myConnector);
			myStep4Data.Init();
			myPufferStepsData.StartSpeed = myStartStopSpeed.Get();
			// DeltaListFileIndex restarts at 0, so the first struct is always kept by the aIndex
			// == 0 test in CreateDStruct.
			myStep1Data.DeltaListFileIndex = 0;
			myMaxSpeed = 0;
			myIdleMaxSpeed = 0;
			myConnector.PufferSize = 0;
		}

		/// <summary>
		/// Keeps myCacheSize + myBackReserve entries before the step 3 cursor for the backward
		/// walks in CreateSpeedList and Brake. Example: with the cursor at 8000, 8000 - 6300 - 500
		/// = 1200 entries are removed and every cursor drops by 1200, so the step 3 cursor moves to
		/// 6800.
		/// </summary>
		private void ClearDeltaList()
		{
			if (myPufferStepsData.InsertAccelerationBrakeIndex > myCacheSize + myBackReserve)
			{
				int remove = myPufferStepsData.InsertAccelerationBrakeIndex - myCacheSize - myBackReserve;
				myStep1Data.DeltaList.RemoveRange(0, remove);
				myPufferStepsData.InsertAccelerationBrakeIndex -= remove;
				myStep2Data.DeltaListIndex -= remove;
				myStep4Data.DeltaPicListIndex -= remove;
				if(myConnector.CreateJobTestFiles)
				{
					myTestIndexForData3 -= remove;
				}
			}
		}

		/// <summary>
		/// In list mode the list position i becomes Nr, so a relay-only struct and the move after
		/// it share the same Nr.
		/// </summary>
		private void CreateDeltaList()
		{
			for (int i = 0; i < mySteps.Count; i++)
			{
				myNextCreatedStep = mySteps[i];
				myLastCreatedStep = myNextCreatedStep;
				// Vacuum handling can insert an extra relay step before the move; it is logged and
				// stored first.
				Step turnRelayOnStep = CreateVacuum(myNextCreatedStep);
				if (turnRelayOnStep!=null)
				{
					WriteTestDataSteps(turnRelayOnStep);
					CreateDStructRelayOnly(turnRelayOnStep, i, false);
				}
				WriteTestDataSteps(myNextCreatedStep);
				CreateDStruct(myNextCreatedStep, i);
			}
			// Appends end-of-job entries after the last list step.
			SetWaitAtEnd(mySteps.Count - 1);
		}

		/// <summary>
		/// Reads up to aSteps steps and returns false once the reader is exhausted. In file mode
		/// every struct, relay ones included, takes the next DeltaListFileIndex, so Nr keeps
		/// counting across chunks.
		/// </summary>
		private bool CreateDeltaList(int aSteps)
		{
			for (int i = 0; i < aSteps; i++)
			{
				myNextCreatedStep = Deflector(myReader.Read());
				if (myNextCreatedStep == null)
				{
					SetWaitAtEnd(myStep1Data.DeltaListFileIndex);
					myReader.Close();
					return false;
				}
				myLastCreatedStep = myNextCreatedStep;
				Step turnRelayOnStep = CreateVacuum(myNextCreatedStep);
				if (turnRelayOnStep != null)
				{
					WriteTestDataSteps(turnRelayOnStep);
					CreateDStructRelayOnly(turnRelayOnStep, myStep1Data.DeltaListFileIndex, false);
					myStep1Data.DeltaListFileIndex++;
				}
				WriteTestDataSteps(myNextCreatedStep);
				CreateDStruct(myNextCreatedStep, myStep1Data.DeltaListFileIndex);
				myStep1Data.DeltaListFileIndex++;
			}
			return true;
		}

		private Step CreateVacuum(Step aStep)
		{
			if (myVacuumCreator != null && aStep != null)
			{
				return myVacuumCreator.Set(aStep);
			}
			return null;
		}


		/// <summary>
		/// Ends a job whose last step has no wait by storing that step again with Wait 10, but only
		/// when WaitAfterSwitch is 0 or the laser is on. With vacuum on, it also adds a relay
		/// turn-off struct.
		/// </summary>
		private void SetWaitAtEnd( int aIndex)
		{
			if (myLastCreatedStep != null)
			{
				if (myLastCreatedStep.Wait == 0)
				{
					if ((mySettings.WaitAfterSwitch == 0 || mySettings.LaserOn))
					{
						myLastCreatedStep.Wait = 10;
						WriteTestDataSteps(myLastCreatedStep);
						CreateDStruct(myLastCreatedStep, aIndex);
					}
				}
			}
			if (myVacuumCreator != null && mySettings.Vacuum.On)
			{
				Step turnRelayOnStep = myVacuumCreator.CreateTurnOffStep(myLastCreatedStep);
				if (turnRelayOnStep != null)
				{
					WriteTestDataSteps(turnRelayOnStep);
					CreateDStructRelayOnly(turnRelayOnStep, aIndex, true);
				}
			}
		}

		public Step NextCreatedStep
		{
			get { return myNextCreatedStep; }
		}

		/// <summary>
		/// Converts a step to motor steps and appends a wait struct, a delta struct, or both, to
		/// DeltaList. aCoordinateUpdate is passed to IsEqual and is true only when WaitAfterSwitch
		/// is nonzero and the laser is off.
		/// </summary>
		private void CreateDStruct(Step aStep, int aIndex)
		{
			bool aCoordinateUpdate = false;
			if(mySettings.WaitAfterSwitch != 0 && !mySettings.LaserOn)
			{
				aCoordinateUpdate = true;
			}
			myStep1Data.Step2 = CreateCoordinate(aStep);
			// A step is kept when its position differs from Step1, when it is the first index, or
			// when it carries a wait.
			if (!myStep1Data.Step1.IsEqual(myStep1Data.Step2, aCoordinateUpdate) || aIndex == 0 || myStep1Data.Step2.Wait != 0)
			{
				if (myStep1Data.Step2.Wait != 0)
				{
					DStruct dstruct = new DStruct();
					dstruct.Output = myStep1Data.Step2.Out;
					dstruct.PWM = (byte)myStep1Data.Step2.SpindleSpeed;
					dstruct.Down = myStep1Data.Step2.Down;
					dstruct.Nr = aIndex;
					dstruct.LineIndex = myStep1Data.Step2.LineIndex;
					// Positive waits are stored divided by 10 in integer arithmetic, so 250
					// becomes 25 and 5 becomes 0. Negative waits below -1 are clamped to -1.
					if (myStep1Data.Step2.Wait > 0)
					{
						dstruct.Wait = (short)(myStep1Data.Step2.Wait / 10);
					}
					else
					{
						dstruct.Wait = (short)myStep1Data.Step2.Wait;
						if (myStep1Data.Step2.Wait < -1)
						{
							dstruct.Wait = -1;
						}
					}
					dstruct.Step = aStep.GetCopy();
					// Add may fold the wait into the previous entry; it returns false then, and
					// the log line is marked grouped.
					WriteTestDataStep1(dstruct, !Add(dstruct));
				}
				if (myStep1Data.Delta.CreateDelta(myStep1Data.Step1, myStep1Data.Step2))
				{
					// The speed is set first, and backlash then adjusts each axis delta before the
					// struct is stored.
					DStruct dstruct = myStep1Data.Speed.SetSpeed(myStep1Data.Delta.DStruct, (float)aStep.Speed, myConnector.IsEmulator());
					dstruct.DeltaX = myBacklash.GetDeltaX(dstruct.DeltaX);
					dstruct.DeltaY = myBacklash.GetDeltaY(dstruct.DeltaY);
					dstruct.DeltaZ = myBacklash.GetDeltaZ(dstruct.DeltaZ);
					dstruct.DeltaA = myBacklash.GetDeltaA(dstruct.DeltaA);
					dstruct.DeltaB = myBacklash.GetDeltaB(dstruct.DeltaB);
					dstruct.DeltaC = myBacklash.GetDeltaC(dstruct.DeltaC);
					dstruct.Output = myStep1Data.Step2.Out;
					dstruct.PWM = (byte)myStep1Data.Step2.SpindleSpeed;
					dstruct.Down = myStep1Data.Step2.Down;
					dstruct.LineIndex = myStep1Data.Step2.LineIndex;
					dstruct.Nr = aIndex;
					dstruct.Step = aStep.GetCopy();
					myStep1Data.DeltaList.Add(dstruct.GetCopy());
					WriteTestDataStep1(dstruct, false);
					// Step1 only advances here, so when no delta is produced the next step is
					// still measured from the last position that produced one.
					myStep1Data.Step1 = myStep1Data.Step2;
				}
			}
		}

		/// <summary>
		/// Builds a relay-only struct with zero deltas that carries the step's output, PWM and Down
		/// state. aEnd gives it Wait 10, which also makes step 3 reset its start speed.
		/// </summary>
		private void CreateDStructRelayOnly(Step aStep, int aIndex, bool aEnd)
		{
			DStruct dstruct = new DStruct();
			dstruct.Output = aStep.Out;
			dstruct.PWM = (byte)aStep.SpindleSpeed;
			dstruct.Down = aStep.Down;
			dstruct.Nr = aIndex;
			dstruct.LineIndex = aStep.LineIndex;
			dstruct.Wait = 0;
			if (aEnd)
			{
				dstruct.Wait = 10;
			}
			dstruct.DeltaX = 0;
			dstruct.DeltaY = 0;
			dstruct.DeltaZ = 0;
			dstruct.DeltaA = 0;
			dstruct.DeltaB = 0;
			dstruct.DeltaC = 0;
			dstruct.Step = aStep.GetCopy();
			myStep1Data.DeltaList.Add(dstruct.GetCopy());
			WriteTestDataStep1(dstruct, false);
		}

		/// <summary>
		/// The first entry is always appended. A wait struct that differs from the last entry only
		/// by its wait, zero deltas included, is merged into that entry when the entry has no wait
		/// yet.
		/// </summary>
		private bool Add(DStruct aDStruct)
		{
			if (myStep1Data.DeltaList.Count == 0)
			{
				myStep1Data.DeltaList.Add(aDStruct.GetCopy());
				return true;
			}
			if (aDStruct.IsDeltaZeroAndWaitDifferenceOnly(myStep1Data.DeltaList[myStep1Data.DeltaList.Count - 1]) &&
				myStep1Data.DeltaList[myStep1Data.DeltaList.Count - 1].Wait == 0 && aDStruct.Wait != 0)
			{
				DStruct lastDStruct = myStep1Data.DeltaList[myStep1Data.DeltaList.Count - 1];
				lastDStruct.Wait = aDStruct.Wait;
				myStep1Data.DeltaList[myStep1Data.DeltaList.Count - 1] = lastDStruct;
				return false;
			}
			myStep1Data.DeltaList.Add(aDStruct.GetCopy());
			return true;
		}

		/// <summary>
		/// Returns a copy of the step in motor steps. X and Y first get the compensation value
		/// added in mm. Each value is scaled and rounded half to even, so 10.0 mm with 0.02
		/// correction at 80 steps/mm gives 801.6, which rounds to 802. Disabled axes are forced to
		/// 0 so they never produce a delta.
		/// </summary>
		private Step CreateCoordinate(Step aStep)
		{
			Step returnValue = aStep.GetCopy();
			if (mySettings.AxisX.On)
			{
				returnValue.X += myAxlesCompensation.GetCorrXValue(returnValue.X);
				returnValue.X *= mySettings.GetXStepsMM();
				returnValue.X = (float)Math.Round(returnValue.X, 0);
			}
			else
			{
				returnValue.X = 0;
			}

			if (mySettings.AxisY.On)
			{
				returnValue.Y += myAxlesCompensation.GetCorrYValue(returnValue.Y);
				returnValue.Y *= mySettings.GetYStepsMM();
				returnValue.Y = (float)Math.Round(returnValue.Y, 0);
			}
			else
			{
				returnValue.Y = 0;
			}

			if (mySettings.AxisZ.On)
			{
				returnValue.Z *= mySettings.GetZStepsMM();
				returnValue.Z = (float)Math.Round(returnValue.Z, 0);
			}
			else
			{
				returnValue.Z = 0;
			}

			if (mySettings.AxisA.On)
			{
				returnValue.A *= mySettings.GetAStepsMM();
				returnValue.A = (float)Math.Round(returnValue.A, 0);
			}
			else
			{
				returnValue.A = 0;
			}

			if (mySettings.AxisB.On)
			{
				returnValue.B *= mySettings.GetBStepsMM();
				returnValue.B = (float)Math.Round(returnValue.B, 0);
			}
			else
			{
				returnValue.B = 0;
			}

			if (mySettings.AxisC.On)
			{
				returnValue.C *= mySettings.GetCStepsMM();
				returnValue.C = (float)Math.Round(returnValue.C, 0);
			}
			else
			{
				returnValue.C = 0;
			}
			return returnValue;
		}

		private void WriteTestDataSteps(Step aStep)
		{
			if (myConnector.CreateJobTestFiles)
			{
				if (aStep != null)
				{
					if (myStepsLogFile == null)
					{
						myStepsLogFile = new Log(myConnector.TestDataDir + myTestStepsFile, false);
						myStepsLogFile.RemoveLogFile();
						myStepsLogFile.Write(new Step().GetTitle());
					}
					myStepsLogFile.Write(aStep.ToString());
					if (myStepWriter == null)
					{
						// The binary step file is deleted before the first write, so each job
						// starts a new file.
						if (File.Exists(myConnector.TestDataDir + myTestStepsFileBinary))
						{
							File.Delete(myConnector.TestDataDir + myTestStepsFileBinary);
						}
						myStepWriter = new StepWriter(myConnector.TestDataDir + myTestStepsFileBinary);
					}
					myStepWriter.Write(aStep);
				}
			}
		}

		private void WriteTestDataStep1(DStruct aDstruct, bool aGrouped)
		{
			if (myConnector.CreateJobTestFiles)
			{
				if (myStep1LogFile == null)
				{
					myStep1LogFile = new Log(myConnector.TestDataDir + myTestStep1File, false);
					myStep1LogFile.RemoveLogFile();
					myStep1LogFile.Write(new DStruct().GetTitle());
				}
				if (aGrouped)
				{
					myStep1LogFile.Write(aDstruct.ToString() + " -> grouped");
				}
				else
				{
					myStep1LogFile.Write(aDstruct.ToString());
				}
			}
		}

		/// <summary>
		/// Step 2: for each cursor position k it updates entry k-1 from the pair (k-1, k), so an
		/// entry's StartSpeed holds the speed at its joint with the next entry. Step 3 reads it
		/// back as the speed entering that next entry.
		/// </summary>
		private void CreateSpeedList(bool aLast)
		{
			uint start;
			int firstStep2Index = myStep2Data.DeltaListIndex;
			while (myStep2Data.DeltaListIndex < myStep1Data.DeltaList.Count)
			{
				DStruct dstruct = myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 1].GetCopy();
				start = myStartStopSpeed.Get(dstruct, myStep1Data.DeltaList[myStep2Data.DeltaListIndex].GetCopy());
				// Entries with a wait are left unchanged here.
				if (dstruct.Wait == 0)
				{
					// An entry without a delta, other than the first, copies the speed of the
					// entry two places before the cursor.
					if (!myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 1].IsDeltaValue() && myStep2Data.DeltaListIndex - 1 > 0)
					{
						dstruct.StartSpeed = myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 2].StartSpeed;
					}
					else
					{
						// Angle and radius are measured against the next entry that has a delta,
						// and stored on it for DeltaSpeed.GetSpeed and later passes.
						DStruct nexttDelta = GetNexttDelta(myStep2Data.DeltaListIndex);
						myAngleBetweenVectors.CalculateAlphaAndRadius(myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 1], nexttDelta);
						if (myAngleBetweenVectors.Alpha != 0 || myAngleBetweenVectors.Radius != 0)
						{
							int index = myStep1Data.DeltaList.IndexOf(nexttDelta, myStep2Data.DeltaListIndex - 1);
							if (index != -1)
							{
								nexttDelta.Alpha = myAngleBetweenVectors.Alpha;
								nexttDelta.Radius = myAngleBetweenVectors.Radius;
								myStep1Data.DeltaList[index] = nexttDelta;
							}
						}

						// Entering a wait, or an entry with zero delta, uses the start/stop speed,
						// or the speed of the entry before it, instead of a corner speed.
						bool startAfterWait = false;
						if (myStep1Data.DeltaList[myStep2Data.DeltaListIndex].Wait != 0)
						{
							startAfterWait = true;
							dstruct.StartSpeed = start;
						}
						if (dstruct.IsDeltaZero())
						{
							startAfterWait = true;
							if (myStep2Data.DeltaListIndex > 1)
							{
								dstruct.StartSpeed = myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 2].StartSpeed;
							}
							else
							{
								dstruct.StartSpeed = start;
							}
						}
						// DeltaSpeed is created lazily at the first transition that isn't a wait;
						// that first transition gets the start/stop speed.
						if (myDeltaSpeed == null)
						{
							if (!startAfterWait)
							{
								myDeltaSpeed = new DeltaSpeed(mySettings);
								dstruct.StartSpeed = start;
							}
						}
						else
						{
							if (myStep1Data.DeltaList[myStep2Data.DeltaListIndex].Wait == 0)
							{
								dstruct.StartSpeed = myDeltaSpeed.GetSpeed(myAngleBetweenVectors, dstruct, myStep1Data.DeltaList[myStep2Data.DeltaListIndex].GetCopy());
							}
						}

						// An entry whose MaxSpeed is below the start/stop speed gets its MaxSpeed
						// as StartSpeed.
						if (dstruct.MaxSpeed < start)
						{
							dstruct.StartSpeed = dstruct.MaxSpeed;
						}
					}

					myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 1] = dstruct;
				}
				myStep2Data.DeltaListIndex++;
			}

			// At the end of the data the last entry gets the stop speed. If it has no delta, the
			// walk back also gives the stop speed to the trailing entries, up to and including the
			// last one with a delta. Example: for [..., move, relay], both relay and move end at
			// the stop speed.
			if (myStep1Data.DeltaList.Count > 0 & aLast)
			{
				DStruct dstruct = myStep1Data.DeltaList[myStep1Data.DeltaList.Count - 1].GetCopy();
				start = myStartStopSpeed.Get();
				if (dstruct.MaxSpeed < start)
				{
					dstruct.StartSpeed = dstruct.MaxSpeed;
				}
				else
				{
					dstruct.StartSpeed = start;
				}
				myStep1Data.DeltaList[myStep1Data.DeltaList.Count - 1] = dstruct;
				if (!dstruct.IsDeltaValue() && myStep1Data.DeltaList.Count > 1)
				{
					for (int i = myStep1Data.DeltaList.Count - 2; i >= 0; i--)
					{
						dstruct = myStep1Data.DeltaList[i].GetCopy();
						if (dstruct.MaxSpeed < start)
						{
							dstruct.StartSpeed = dstruct.MaxSpeed;
						}
						else
						{
							dstruct.StartSpeed = start;
						}
						myStep1Data.DeltaList[i] = dstruct;
						if (dstruct.IsDeltaValue())
						{
							break;
						}
					}
				}
			}
			if (mySettings.SmoothSpeed.On)
			{
				SmoothList(firstStep2Index);
			}
			// Logging starts one entry before this pass's first cursor, since that entry was
			// updated in this pass.
			int startList = firstStep2Index;
			if(startList > 0)
			{
				startList--;
			}
			for (int i = startList; i < myStep2Data.DeltaListIndex; i++)
			{
				WriteTestDataStep2(myStep1Data.DeltaList, i);
			}
		}

		/// <summary>
		/// Flattens runs of short moves up to the step 2 cursor. The threshold in steps is
		/// SmoothSpeed.Distance / X resolution, divided by ASpeedFactor (at least 1) and rounded.
		/// When two or more entries in a row pass it, each gets StartSpeed and MaxSpeed set to the
		/// lowest StartSpeed in the run. Example: 0.5 mm at 0.01 mm per step gives 50; largest
		/// deltas 10, 20, 30, 200 give a run of entries 0 and 1.
		/// </summary>
		private void SmoothList(int aStartIndex)
		{
			uint mixStartSpeed = 0;
			int mixStartIndex = -1;
			LargestDelta largestDelta = new LargestDelta();
			int i = aStartIndex;
			uint distance = (uint)((double)mySettings.SmoothSpeed.Distance / mySettings.GetXAxisResolution());
			float factor = (float)mySettings.ASpeedFactor;
			if(factor < 1.0)
			{
				factor = 1F;
			}
			while (i < myStep2Data.DeltaListIndex)
			{
				if (i + 1 < myStep2Data.DeltaListIndex &&
					Math.Abs(largestDelta.GetLargestDelta(myStep1Data.DeltaList[i])) < Math.Round(distance / factor, 0) &&
					Math.Abs(largestDelta.GetLargestDelta(myStep1Data.DeltaList[i + 1])) < Math.Round(distance / factor, 0))
				{
					if (mixStartIndex == -1)
					{
						mixStartIndex = i;
						mixStartSpeed = myStep1Data.DeltaList[i].StartSpeed;
					}
					else if (myStep1Data.DeltaList[i].StartSpeed < mixStartSpeed)
					{
						mixStartSpeed = myStep1Data.DeltaList[i].StartSpeed;
					}
				}
				else
				{
					if (mixStartIndex != -1 && mixStartIndex + 1 < i)
					{
						for (int j = mixStartIndex; j < i; j++)
						{
							DStruct dStruct = myStep1Data.DeltaList[j].GetCopy();
							dStruct.StartSpeed = mixStartSpeed;
							dStruct.MaxSpeed = mixStartSpeed;
							myStep1Data.DeltaList[j] = dStruct;
						}
					}
					mixStartIndex = -1;
				}
				i++;
			}
			// Closes a run still open when the cursor is reached.
			if(mixStartIndex != -1 && mixStartIndex + 1 < i)
			{
				for (int j = mixStartIndex; j < i; j++)
				{
					DStruct dStruct = myStep1Data.DeltaList[j].GetCopy();
					dStruct.StartSpeed = mixStartSpeed;
					dStruct.MaxSpeed = mixStartSpeed;
					myStep1Data.DeltaList[j] = dStruct;
				}
			}
		}
		/// <summary>
		/// Returns the first entry with a delta from aStartIndex on, or the entry at aStartIndex
		/// itself if none follows.
		/// </summary>
		private DStruct GetNexttDelta(int aStartIndex)
		{
			for(int i= aStartIndex; i < myStep1Data.DeltaList.Count; i++)
			{
				if(myStep1Data.DeltaList[i].IsDeltaValue())
				{
					return myStep1Data.DeltaList[i];
				}
			}
			return myStep1Data.DeltaList[aStartIndex];
		}

		private void WriteTestDataStep2(List<DStruct> aDStructList, int aIndex)
		{
			if (myConnector.CreateJobTestFiles && aDStructList.Count > aIndex)
			{
				if (myStep2LogFile == null)
				{
					myStep2LogFile = new Log(myConnector.TestDataDir + myTestStep2File, false);
					myStep2LogFile.Write(new DStruct().GetTitle());
				}
				myStep2LogFile.Write(aDStructList[aIndex].ToString());
			}
		}

		/// <summary>
		/// Step 3 moves its cursor forward. Wait entries and entries without a delta take the
		/// start/stop speed. A move accelerates forward when its entry speed is below its target,
		/// at index 0, or after a wait; otherwise braking walks backward. Until the last data, it
		/// stops myBackReserve entries before the end while myAllowed is true.
		/// </summary>
		private void CreateAccelerationBrake(bool aLastData)
		{
			myAllowed = true;
			while (myPufferStepsData.InsertAccelerationBrakeIndex < myStep1Data.DeltaList.Count)
			{
				if (myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex].Wait != 0)
				{
					DStruct aDStruct = myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex];
					aDStruct.StartSpeed = myStartStopSpeed.Get();
					myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex] = aDStruct;
				}
				else
				{
					DStruct dStruct = myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex];
					if (dStruct.IsDeltaValue() || myPufferStepsData.InsertAccelerationBrakeIndex == 0)
					{
						if (myPufferStepsData.InsertAccelerationBrakeIndex > 0)
						{
							myPufferStepsData.StartSpeed = myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex - 1].StartSpeed;
							if (myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex - 1].Wait != 0)
							{
								// After a wait, the entry speed is computed from this entry and
								// the next one, or an empty DStruct when this is the last entry.
								if (myPufferStepsData.InsertAccelerationBrakeIndex + 1 < myStep1Data.DeltaList.Count)
								{
									myPufferStepsData.StartSpeed = myStartStopSpeed.Get(myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex],
									myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex + 1]);
								}
								else
								{
									myPufferStepsData.StartSpeed = myStartStopSpeed.Get(myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex],
									new DStruct());
								}
							}

						}

						if (myPufferStepsData.StartSpeed < myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex].StartSpeed ||
							myPufferStepsData.InsertAccelerationBrakeIndex == 0 ||
							(myPufferStepsData.InsertAccelerationBrakeIndex > 0 && myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex - 1].Wait != 0))
						{
							myPufferStepsData.InsertAccelerationBrakeIndex = Acceleration(myStep1Data.DeltaList, myPufferStepsData.InsertAccelerationBrakeIndex, myPufferStepsData.StartSpeed);
						}
						else
						{
							int index = Brake(myStep1Data.DeltaList, myPufferStepsData.InsertAccelerationBrakeIndex);
							// Only a larger index is taken (after Merge returns 2), so the
							// backward walk in Brake never moves the cursor back.
							if (index > myPufferStepsData.InsertAccelerationBrakeIndex)
							{
								myPufferStepsData.InsertAccelerationBrakeIndex = index;
							}
						}
					}
					else
					{
						DStruct m = myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex];
						m.StartSpeed = myStartStopSpeed.Get();
						myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex] = m;
					}
				}
				if (myStep1Data.DeltaList.Count <= ++myPufferStepsData.InsertAccelerationBrakeIndex ||
					(!aLastData && myPufferStepsData.InsertAccelerationBrakeIndex + myBackReserve > myStep1Data.DeltaList.Count && myAllowed))
				{
					break;
				}
			}
		}

		/// <summary>
		/// Limits the entry to the speed that ABWay.GetAccelerationSpeed gives for its largest
		/// delta starting from aStartSpeed. If both speeds exceed that limit, both are clamped and
		/// the loop ends. Otherwise Merge runs; a nonzero result ends the loop, and 2 also advances
		/// the index and clears myAllowed. A zero result re-reads the entry and clamps MaxSpeed
		/// until it fits.
		/// </summary>
		private int Acceleration(List<DStruct> aDStructList, int aIndex, uint aStartSpeed)
		{
			while (true)
			{
				DStruct mergedStruct = aDStructList[aIndex];
				uint startEndSpeed = myDeltaMaxSpeed.GetAccelerationSpeed(mergedStruct, mySettings, myLargestDelta.GetLargestDelta(mergedStruct), aStartSpeed);
				if (mergedStruct.MaxSpeed > startEndSpeed && mergedStruct.StartSpeed > startEndSpeed)
				{
					mergedStruct.MaxSpeed = startEndSpeed;
					mergedStruct.StartSpeed = startEndSpeed;
					aDStructList[aIndex] = mergedStruct;
					break;
				}
				int action = myDeltaAccelerationBrakeSimple.Merge(aDStructList, aIndex, aStartSpeed, true);
				if (action != 0)
				{
					if (action == 2)
					{
						aIndex++;
						myAllowed = false;
					}
					else
					{
						myAllowed = true;
					}
					break;
				}
				mergedStruct = aDStructList[aIndex];
				if (mergedStruct.MaxSpeed <= startEndSpeed)
				{
					break;
				}
				mergedStruct.MaxSpeed = startEndSpeed;
				aDStructList[aIndex] = mergedStruct;
			}
			return aIndex;
		}

		/// <summary>
		/// Walks backward while the speed reachable over entry aIndex, capped at its MaxSpeed, plus
		/// one is still below the previous entry's StartSpeed. Each such step lowers that previous
		/// speed, so a braking slope spreads over as many entries as needed. Example: previous 5000
		/// and reachable 3000 sets the previous entry to 3000 and steps back. Once the speed is
		/// reachable, Merge runs with the same result handling as Acceleration.
		/// </summary>
		private int Brake(List<DStruct> aDStructList, int aIndex)
		{
			while (aIndex > 0)
			{
				DStruct dStruct = aDStructList[aIndex];
				uint endSpeed = myDeltaMaxSpeed.GetAccelerationSpeed(dStruct, mySettings, myLargestDelta.GetLargestDelta(dStruct), dStruct.StartSpeed);
				if (endSpeed > dStruct.MaxSpeed)
				{
					endSpeed = dStruct.MaxSpeed;
				}
				if (endSpeed + 1 >= aDStructList[aIndex - 1].StartSpeed)
				{
					dStruct = aDStructList[aIndex];
					dStruct.MaxSpeed = endSpeed;
					aDStructList[aIndex] = dStruct;
					int action = myDeltaAccelerationBrakeSimple.Merge(aDStructList, aIndex, aDStructList[aIndex - 1].StartSpeed, false);
					if (action != 0)
					{
						if (action == 2)
						{
							aIndex++;
							myAllowed = false;
						}
						else
						{
							myAllowed = true;
						}
					}
					return aIndex;
				}
				dStruct = aDStructList[aIndex - 1];
				dStruct.StartSpeed = endSpeed;
				aDStructList[aIndex - 1] = dStruct;
				aIndex--;
			}
			return aIndex;
		}

		private void InitSetTime()
		{
			myTime = new Time(mySettings);
			myAccelerationBrakeWay = new ABWay(mySettings.INIT, mySettings.GetCopyOfINIT2Struct(false,false));
			myTotalWorkTime = 0.0;
		}

		/// <summary>
		/// Adds to the running total each entry's time and stamps the total on the entry; wait
		/// entries add nothing and keep myLastStartSpeed. A rise in speed counts acceleration time
		/// up to the speed reachable over the acceleration way, plus constant-speed time for any
		/// remaining distance. An equal speed counts constant-speed time, and a fall counts brake
		/// time only.
		/// </summary>
		private DStruct CalcTime(DStruct aDStruct)
		{
			if (aDStruct.Wait == 0)
			{
				if (aDStruct.StartSpeed > myLastStartSpeed)
				{
					long max = myLargestDelta.GetLargestDelta(aDStruct);
					long accelerationWay = myAccelerationBrakeWay.GetAccelerationWay(aDStruct, myLastStartSpeed, aDStruct.StartSpeed, Math.Abs(max));
					if (accelerationWay < Math.Abs(max))
					{
						myTotalWorkTime += myTime.GetConstantSpeedTime(Math.Abs(max) - accelerationWay, aDStruct.StartSpeed);
					}
					uint maxSpeed = myDeltaMaxSpeed.GetAccelerationSpeed(aDStruct, mySettings, accelerationWay, myLastStartSpeed);
					myTotalWorkTime += myTime.GetAccelerationTime(myLastStartSpeed, maxSpeed);
				}
				else if (aDStruct.StartSpeed == myLastStartSpeed)
				{
					myTotalWorkTime += myTime.GetConstantSpeedTime(myLargestDelta.GetLargestDelta(aDStruct), aDStruct.StartSpeed);
				}
				else
				{
					myTotalWorkTime += myTime.GetBrakeTime(myLastStartSpeed, aDStruct.StartSpeed);
				}
				myLastStartSpeed = aDStruct.StartSpeed;
			}
			aDStruct.Time = (float)myTotalWorkTime;
			return aDStruct;
		}

		public double TotalWorkTime
		{
			get { return myTotalWorkTime; }
		}

		/// <summary>
		/// Reports half the idle maximum when no Down move has set a maximum, or when the idle
		/// maximum is more than twice the Down maximum. Example: 1000 and 3000 give 1500; 0 and 0
		/// give 0.
		/// </summary>
		public uint MaxSpeed
		{
			get 
			{ 
				if(myMaxSpeed == 0 && myIdleMaxSpeed > 0)
				{
					return myIdleMaxSpeed / 2;
				}
				if(myMaxSpeed * 2 < myIdleMaxSpeed)
				{
					return myIdleMaxSpeed / 2;
				}
				return myMaxSpeed; 
			}
		}

		/// <summary>
		/// Step 4 converts entries from its cursor up to aCount - 1 and appends the results to
		/// myPic32Buffer; aLast marks the end of the data there.
		/// </summary>
		private void CreateDeltaPicList(bool aLast, int aCount)
		{
			LargestDelta ld = new LargestDelta();
			while (myStep4Data.DeltaPicListIndex < aCount)
			{
				myStep1Data.DeltaList[myStep4Data.DeltaPicListIndex] = CalcTime(myStep1Data.DeltaList[myStep4Data.DeltaPicListIndex]);
				DStruct ds = myStep1Data.DeltaList[myStep4Data.DeltaPicListIndex];
				// With motor current on, 4 is added to Output only when ControlByte.IsOne(4, ...)
				// reports it unset, so it is never added twice.
				if (mySettings.MotorCurrent.On)
				{
					if (!ControlByte.IsOne(4, (uint)ds.Output))
					{
						ds.Output += 4;
					}
				}
				// A zero-delta entry that changes Output keeps the previous entry's speeds. With
				// WaitAfterSwitch set, laser off and no wait of its own, it gets WaitAfterSwitch /
				// 10, so 300 gives 30.
				if (myStep4Data.DeltaPicListIndex > 0 && ld.GetLargestDelta(ds) == 0 && ds.Output != myStep1Data.DeltaList[myStep4Data.DeltaPicListIndex - 1].Output)
				{
					ds.StartSpeed = myStep1Data.DeltaList[myStep4Data.DeltaPicListIndex - 1].StartSpeed;
					ds.MaxSpeed = myStep1Data.DeltaList[myStep4Data.DeltaPicListIndex - 1].MaxSpeed;
					if (myConnector.SMCSettings.WaitAfterSwitch > 0 && ds.Wait == 0)
					{
						if (!mySettings.LaserOn)
						{
							ds.Wait = (short)(myConnector.SMCSettings.WaitAfterSwitch / 10);
						}
					}
				}
				if (ds.Down)
				{
					if (ds.MaxSpeed > myMaxSpeed)
					{
						myMaxSpeed = ds.MaxSpeed;
					}
				}
				else if (ds.MaxSpeed > myIdleMaxSpeed)
				{
					myIdleMaxSpeed = ds.MaxSpeed;
				}
				myDeltaPicStruct.Convert(ds, myConnector.SMCSettings.PicFreq);
				// Once per job, the first converted struct whose Czekaj is 0 gets as StartSpeed
				// the larger of its Speed and the period value derived from
				// myStartStopSpeed.GetBegin at PicFreq.
				if (!myStep4Data.StartSpeedSet)
				{
					if (myDeltaPicStruct.DeltaStructList.Count > 0)
					{
						for (int i = 0; i < myDeltaPicStruct.DeltaStructList.Count; i++)
						{
                            if(myDeltaPicStruct.DeltaStructList[i].DOPISZ_DANE.Czekaj == 0)
                      		{
								P32OutputData dStruct = myDeltaPicStruct.DeltaStructList[i];
								DOPISZ_DANE data = dStruct.DOPISZ_DANE;
								uint min = Pic32Speed.GetPicPeriodSpeed(myStartStopSpeed.GetBegin(data), mySettings.PicFreq);
                                if (data.Speed > min)
                                {
                                    data.StartSpeed = data.Speed;
                                }
                                else
                                {
                                    data.StartSpeed = min;
                                }
                                dStruct.DOPISZ_DANE = data;
                                dStruct.Step = ds.Step;
                                myDeltaPicStruct.DeltaStructList[i] = dStruct;
								myStep4Data.StartSpeedSet = true;
								break;
							}
						}
					}
				}

				myPic32Buffer.AddRange(myDeltaPicStruct.DeltaStructList);
				WriteTestDataStep4(myDeltaPicStruct.DeltaStructList, ds.LineIndex);
				if (++myStep4Data.DeltaPicListIndex >= aCount)
				{
					break;
				}
			}
			if (aLast)
			{
				myPic32Buffer.SetDataEnd();
			}
		}

		private uint GeMaxDelta(DOPISZ_DANE aDOPISZ_DANE)
		{
			int acheckdat = aDOPISZ_DANE.dane_osi << 29;
			acheckdat = acheckdat >> 29;
			if (acheckdat == 1)
			{
				return aDOPISZ_DANE.X;
			}
			if (acheckdat == 2)
			{
				return aDOPISZ_DANE.Y;
			}
			if (acheckdat == 3)
			{
				return aDOPISZ_DANE.Z;
			}
			if (acheckdat == 4)
			{
				return aDOPISZ_DANE.A;
			}
			if (acheckdat == 5)
			{
				return aDOPISZ_DANE.B;
			}
			if (acheckdat == 6)
			{
				return aDOPISZ_DANE.C;
			}
			return 0;
		}

		/// <summary>
		/// Every output line carries the source line index of the entry it came from.
		/// </summary>
		private void WriteTestDataStep4(List<P32OutputData> aList, int aLineIndex)
		{
			if (myConnector.CreateJobTestFiles)
			{
				if (myStep4LogFile == null)
				{
					myStep4LogFile = new Log(myConnector.TestDataDir + myTestStep4File, false);
					myStep4LogFile.Write(new DOPISZ_DANE().GetTitle());
				}
				foreach (P32OutputData dispatch in aList)
				{
					myStep4LogFile.Write(dispatch.DOPISZ_DANE.ToString() + " " + aLineIndex);
				}
			}
		}
	}
}
