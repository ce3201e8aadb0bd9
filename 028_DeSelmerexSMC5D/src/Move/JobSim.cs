/*
 * Runs a job through Pic32DllSim by feeding it blocks of steps from a Puffer and tracking how far
 * the job has got. Start fills the buffer, writes it twice, sets the status to Run and starts a
 * background loop in Update. That loop polls the read data and refills and writes the buffer while
 * the job mode asks for it. It ends when IsJobEnd reports true or Abort sets the status, and
 * SendEvent then reports the final status from the loop's thread. Progress queries match the
 * L_Wekt value in the latest read data against the buffered entries.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Core.Mill;
using De.Selmerex.SMC5D.Core.Sim;

namespace De.Selmerex.SMC5D.Move
{
		public class JobSim : I_Connector
		{
				private Puffer myPuffer;
				private Connector myConnector;
				private Pic32DllSim myPic32DLLSim;
				private Thread myThread;
				private ReadData myOdczytajDane;
				private Step myActualyStep;
				/// <summary>
				/// Zero means no estimate has been made yet, and after that TotalWorkTime only
				/// replaces it with a smaller value.
				/// </summary>
				private float myTotalWorkTime;
				private float myCurrentWorkTime;

				/// <summary>
				/// Start, Abort and the update loop all write this field, and the loop checks it on
				/// every pass.
				/// </summary>
				private SMCStatus myStatus=SMCStatus.Ready;

				public JobSim(Connector aConnector)
				{
						myConnector=aConnector;
						myPic32DLLSim=new Pic32DllSim(myConnector.GlobPosition);
						myPuffer=new Puffer(aConnector,null);
				}
				public JobSim(Connector aConnector,string aFile)
				{
						myConnector=aConnector;
						myPic32DLLSim=new Pic32DllSim(myConnector.GlobPosition);
						myPuffer=new Puffer(aConnector,null);
						myPuffer.SetList(aFile);
				}
				public JobSim(Connector aConnector,List<Step> aList)
				{
						myConnector=aConnector;
      myPic32DLLSim=new Pic32DllSim(myConnector.GlobPosition);
      myPuffer=new Puffer(aConnector,null);
						myPuffer.SetList(aList);
				}

				private void ThreadUpdate()
				{
						// A new thread is created only when there is none or the last one has
						// stopped, so calling Start again never runs two loops at once.
						if (myThread==null || myThread.ThreadState==ThreadState.Stopped)
						{
								ThreadStart myThreadDelegate=new ThreadStart(Update);

								myThread=new Thread(myThreadDelegate);
								myThread.Priority=ThreadPriority.Normal;
								myThread.Name="De.Selmerex.SMC5D.Move.JobSim, Update()";
								myThread.Start();
						}
				}

				private void Update()
				{
						// START goes out at most once, on the first pass where
						// ControlByte.IsOne(1, JobMode) is false.
						bool first=true;
						do
						{
								Thread.Sleep(1);//min. 1 damit Ablauf bei einem einprozessorsystem richtig abläuft ansonsten nur 14 ms
								// On Abort the loop sends ESC and leaves at once, and the status
								// stays Abort for the event sent below.
								if (myStatus==SMCStatus.Abort)
								{
										myPic32DLLSim.ESC();
										break;
								}
								myPic32DLLSim.UpdateData();
								myOdczytajDane=myPic32DLLSim.OdczytajDane;
     if (!ControlByte.IsOne(1, myOdczytajDane.JobMode) && first)
     {
      first=false;
      myPic32DLLSim.START();
     }
     else if (ControlByte.IsOne(1, myOdczytajDane.JobMode))
     {
      myPuffer.Charge();
      if (!myPic32DLLSim.WRITE_DATA(myPuffer.GetSimPufferData()))
      {
       myOdczytajDane.JobMode=16;
      }
     }
     else if (myPic32DLLSim.IsJobEnd())
     {
      myStatus=SMCStatus.Ready;
     }
    }
    while (myStatus==SMCStatus.Run);
    // This runs after every exit, normal or aborted, so the buffered data is reset before
    // listeners hear the final status.
    myPuffer.ResetSimPufferData();
      SendEvent();
				}

				#region IJob Member

				public float TotalWorkTime
				{
						get
						{
								myActualyStep=GetCurrent();
								if (myActualyStep!=null && myActualyStep.LineIndex>0)
								{
										float tm=CurrentWorkTime*(myPuffer.LastLineIndex-myActualyStep.LineIndex)/myActualyStep.LineIndex;
										// Only a smaller result replaces the stored one, so once
										// the value is nonzero it never rises.
										if (tm<myTotalWorkTime || myTotalWorkTime==0)
										{
												myTotalWorkTime=tm;
										}
								}

								return myTotalWorkTime;
						}
				}

				public float CurrentWorkTime
				{
						get
						{
								// When no buffered entry matches the controller's L_Wekt, the last
								// time found is returned.
								P32OutputData data=myPuffer.GetCurrentWorkSimData(myPic32DLLSim.OdczytajDane.L_Wekt);
								if (data!=null)
								{
										myCurrentWorkTime=data.Time;
										return myCurrentWorkTime;
								}
								return myCurrentWorkTime;
						}
				}

				public void Abort()
				{
						// Only a running job switches to Abort, which the loop picks up on its
						// next pass. ESC is also sent here directly, and the job is removed from
						// the connector's simulation.
						if (myStatus==SMCStatus.Run) myStatus=SMCStatus.Abort;
						myConnector.SetSimulation(null);
      myPic32DLLSim.ESC();
				}

				public SMCStatus Status
				{
						get
						{
								return myStatus;
						}
				}

				internal ReadData OdczytajDane
				{
						get
						{
								return myOdczytajDane;
						}
				}

				public delegate void SMCStatusEventHandler(object source,SMCStatusEventArgs e);

				public event SMCStatusEventHandler OnSMCStatusEventHandler;

				/// <summary>
				/// Update calls this after its loop, so handlers run on the worker thread.
				/// </summary>
				private void SendEvent()
				{
						if (OnSMCStatusEventHandler!=null)
						{
								SMCStatusEventArgs args=new SMCStatusEventArgs(myStatus);
								OnSMCStatusEventHandler(this,args);
						}
				}

				public void Continue(int aSpeed)
				{
						myPic32DLLSim.Speed(aSpeed);
						myPic32DLLSim.CONTINUE_JOB();
				}

				public void Speed(int aSpeed)
				{
						myPic32DLLSim.Speed(aSpeed);
				}

				public bool IsJobHalt()
				{
						return myPic32DLLSim.IsJobHalt();
				}

				public void Dispose()
				{
						// Only the buffer data is cleared here, and a running update loop is not
						// stopped.
						if (myPuffer!=null)
						{
								myPuffer.ClearData();
								GC.Collect();
						}
				}

				public int GetPosition()
				{
						if (myPuffer!=null)
						{
								// The lookup runs twice, once to test for null and once to read
								// the line index, and 0 means there was no match.
								if (myPuffer.GetCurrentWorkSimData(myPic32DLLSim.OdczytajDane.L_Wekt)!=null)
								{
										return myPuffer.GetCurrentWorkSimData(myPic32DLLSim.OdczytajDane.L_Wekt).Step.LineIndex;
								}
						}
						return 0;
				}

				public Step GetCurrent()
				{
						if (myPuffer!=null)
						{
								P32OutputData data=myPuffer.GetCurrentWorkSimData(myPic32DLLSim.OdczytajDane.L_Wekt);
								if (data!=null)
								{
										return data.Step;
								}
						}
						return null;
				}

				public int LastStepLineIndex
				{
						get { return myPuffer.LastLineIndex; }
				}

				public void Pause()
				{
						myPic32DLLSim.STOP_JOB();
				}

				public void SetStepList(string aFile)
				{
						myPuffer.SetList(aFile);
				}

				public void SetStepList(System.Collections.Generic.List<Step> aList)
				{
						myPuffer.SetList(aList);
				}

				public void Start(int aSpeed)
				{
						myPic32DLLSim.Init();
						myPic32DLLSim.Speed(aSpeed);
						try
						{
								if (myPuffer.Charge())
								{
										myConnector.SetSimulation(this);
										//erster Schreibvorgang ohne Lesen vom Pic
										//dann holt es sich den ersten Block ab
										//jetzt einmal bschreiben
										//und wieder ohne lesen abschreiben!
										//damit hat das Pinsel immer daten im Puffer zum verarbeiten!!
										if (myPic32DLLSim.WRITE_DATA(myPuffer.GetSimPufferData()))
										{
												// After the first write succeeds, the buffer is
												// charged, written again without a read, and charged
												// once more, so the loop starts with data ready.
												myPuffer.Charge();
												myPic32DLLSim.WRITE_DATA(myPuffer.GetSimPufferData());
												myPuffer.Charge();
												myStatus=SMCStatus.Run;
												ThreadUpdate();
										}
										// START goes out whenever Charge succeeded, even if the
										// first write failed and no loop was started.
										myPic32DLLSim.START();
								}
						}
						catch (SMCException exc)
						{
								// An SMCException thrown anywhere in the try block makes its
								// Status the job's status.
								myStatus=exc.Status;
						}
				}

				public bool JobCreateInBackGround
				{
						get
						{
								return myConnector.SMCSettings.CreateJobInBackGround;
						}
						set
						{
								myConnector.SMCSettings.CreateJobInBackGround=value;
						}
				}

				public bool JobCompression
				{
						get
						{
								return myConnector.JobCompression;
						}
						set
						{
								myConnector.JobCompression=value;
						}
				}
				public bool CreateJobTestFiles
				{
						get
						{
								return myConnector.CreateJobTestFiles;
						}
						set
						{
								myConnector.CreateJobTestFiles=value;
						}
				}

				#endregion
		}
}
