/*
 * Generates the approach and retract moves that take a tool to and from each object in 2D,
 * repeating the cut at increasing depth. ShallSetObjectSequencing receives steps in order. While
 * the tool is up, each step replaces the buffer, so the buffer starts with the first down step.
 * Further down steps are appended, and the next up step triggers SetObjectSequencing. For every
 * repetition, it writes an optional wait, a lift at the last point, a raised traverse to the first
 * point, a lowering move, and then the buffered path one depth increment deeper. Every step passes
 * through Save. Init must run first, because Save uses the Z2Step it sets.
 */
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using System.Collections.Generic;

namespace De.Selmerex.NorraRia.SMC5D.Steps {

  /// <summary>
  /// Realisiert das Annähern der Werkzeuges an die Objekte und entfernen in 2D.
  /// Das Verfahren ist nicht auf 3D anwendbar, da Z2 bei der Objektanfahrung eine Rolle spielt.
  /// </summary>
  public class ObjectSequencing2D {
    #region private Members

    NorraRiaDoc myDocument;
    /// <summary>
    /// Buffered steps of the current object, from its first down step to the last down step before
    /// the tool goes up.
    /// </summary>
    private List<Step> myInternStepList = new List<Step>();
    StepWriter myStepWriter;
    View3DData myView3DData;
    /// <summary>
    /// Set by Init; Save calls it for every step.
    /// </summary>
    private Z2Step myZ2Step;
    /// <summary>
    /// Base height for lifting: moves rise to this position plus HeightSensor.Hill and lower back
    /// to it.
    /// </summary>
    Position myPosition;
    /// <summary>
    /// -1 means no output index yet; it is seeded from the last buffered step's Index and
    /// pre-incremented for each written step.
    /// </summary>
    int myStepIndex = -1;
    /// <summary>
    /// Line index of the up step that closed the object; every generated step carries it.
    /// </summary>
    int myLineIndex = -1;
    /// <summary>
    /// Drives speeds, depth increment, repetition count and the Z2 choice, while Save receives the
    /// tool passed per call.
    /// </summary>
    ToolProperty myToolProperty = new ToolProperty();
    bool myDown;
    /// <summary>
    /// Accumulated depth, grown by CorrectionOfImmersionDepth on each repetition and reset after
    /// each object.
    /// </summary>
    double myDepth;
    /// <summary>
    /// Scratch step; it holds the closing up step on entry, then the last copy written, which feeds
    /// the next repetition's wait step.
    /// </summary>
    Step myStep;
    bool myDraw;
    #endregion
    #region Constructor

    public ObjectSequencing2D(NorraRiaDoc aDocument,
                              StepWriter aStepWriter,
                              View3DData aView3DData,
                              Position aPosition) {
      myDocument = aDocument;
      myStepWriter = aStepWriter;
      myView3DData = aView3DData;
      myPosition = aPosition;
    }
    #endregion
    #region public Methods
    /// <summary>
    /// Ein Step wird gesetzt, ob das Objekt angefahren oder entfernt werden soll.
    /// Angefahren wird das Ende des Objekts.
    /// Entfernen wird der Anfang
    /// </summary>
    /// <param name="aStep"></param>
    /// <param name="aDown"></param>
    public void ShallSetObjectSequencing(Step aStep, bool aDown, ToolProperty aToolProperty) {
      // While up, every step resets the buffer, so an up step is never kept once a down step
      // follows.
      if (!myDown) {
        myDown = aDown;
        myInternStepList.Clear();
        myInternStepList.Add(aStep.GetCopy());
      } else {
        // The first up step after a run of down steps closes the object; the state resets so the
        // next object starts with a fresh index.
        if (!aDown) {
          myStep = aStep.GetCopy();
          myLineIndex = myStep.LineIndex;
          SetObjectSequencing(aToolProperty);
          myDepth = 0;
          myDown = false;
          myStepIndex = -1;
        } else {
          myInternStepList.Add(aStep.GetCopy());
        }
      }
    }

    public void Init(ToolProperty aToolProperty, Z2Step aZ2Step, bool aDraw) {
      myToolProperty = aToolProperty;
      myZ2Step = aZ2Step;
      myDown = false;
      myDraw = aDraw;
    }
    private void SetObjectSequencing(ToolProperty aToolProperty) {
      // Runs only with object sequencing enabled and outside repetition mode; repeats are numbered
      // from 1 up to RepetitionOfProcessing.
      if (myToolProperty != null && !myDocument.Settings.Job.IsRepetition(myDocument.FileType) && myDocument.Settings.Job.ObjectSequencing) {
        for (int i = 0; i < myToolProperty.RepetitionOfProcessing; i++)
          SetObjectSequencing(i + 1, aToolProperty);
      }
    }
    private void SetObjectSequencing(int aRepeat, ToolProperty aToolProperty) {
      // Depth grows per pass, for example a correction of 0.5 gives depths of 0.5, 1.0 and 1.5
      // over three repetitions.
      myDepth += myToolProperty.CorrectionOfImmersionDepth;
      if (myInternStepList.Count > 0) {
         if (myStepIndex == -1) {
           myStepIndex =  myInternStepList[myInternStepList.Count - 1].Index;
         }
         if (myInternStepList.Count > 0) {
          // Lifting is skipped for a closed object whose first and last points share X and Y,
          // unless ObjectSequencingUp forces it; the path is then cut again directly.
          if (myInternStepList[0].X != myInternStepList[myInternStepList.Count - 1].X ||
              myInternStepList[0].Y != myInternStepList[myInternStepList.Count - 1].Y || myDocument.Settings.Job.ObjectSequencingUp) {
            // Optional dwell at the current step before lifting, with speed 0 and the wait time
            // taken from the file-type settings.
            if (myDocument.Settings.FileType.TimePostToolHigher > 0) {
              Step loBDste = myStep.GetCopy();
              loBDste.Speed = 0;
              loBDste.Wait = (int)myDocument.Settings.FileType.TimePostToolHigher;
              Save(loBDste, aToolProperty);
            }
            // Lifts at the object's last point: with Z2 on and a Z2 tool the configured A, B or C
            // axis rises, otherwise Z does. A mode outside these three leaves the point unchanged.
            Step loEnd = myInternStepList[myInternStepList.Count - 1].GetCopy();
            if (myDocument.Settings.SMC.Z2.On) {
              switch (myDocument.Settings.SMC.Z2.Mode) {
                case Z2Mode.Z2ToA:
                  if (myToolProperty.Z2) {
                    loEnd.A = myPosition.A + myDocument.Settings.SMC.HeightSensor.Hill;
                  } else {
                    loEnd.Z = myPosition.Z + myDocument.Settings.SMC.HeightSensor.Hill;
                  }
                  break;
                case Z2Mode.Z2ToB:
                  if (myToolProperty.Z2) {
                    loEnd.B = myPosition.B + myDocument.Settings.SMC.HeightSensor.Hill;
                  } else {
                    loEnd.Z = myPosition.Z + myDocument.Settings.SMC.HeightSensor.Hill;
                  }
                  break;
                case Z2Mode.Z2ToC:
                  if (myToolProperty.Z2) {
                    loEnd.C = myPosition.C + myDocument.Settings.SMC.HeightSensor.Hill;
                  } else {
                    loEnd.Z = myPosition.Z + myDocument.Settings.SMC.HeightSensor.Hill;
                  }
                  break;
              }
            } else {
              // For example, with Position.Z = 10 and Hill = 5 the lift goes to 15.
              loEnd.Z = myPosition.Z + myDocument.Settings.SMC.HeightSensor.Hill;
            }
            loEnd.Index = ++myStepIndex;
            loEnd.Repeat = aRepeat;
            loEnd.Speed = myDocument.Settings.Toolbox.GetSpeedInMmSec(myToolProperty.SpeedOfPullingOutTheTool);
            loEnd.Down = false;
            loEnd.Wait = 0;
            loEnd.LineIndex = myLineIndex;
            Save(loEnd, aToolProperty);
            // Traverses at maximum XY speed to the first point at the raised height; for a Z2 tool
            // the Z value stays the one copied from the lift step.
            myStep = myInternStepList[0].GetCopy();
            myStep.Z = loEnd.Z;
            if (myDocument.Settings.SMC.Z2.On) {
              switch (myDocument.Settings.SMC.Z2.Mode) {
                case Z2Mode.Z2ToA:
                  if (myToolProperty.Z2) {
                    myStep.A = myPosition.A + myDocument.Settings.SMC.HeightSensor.Hill;
                  }
                  break;
                case Z2Mode.Z2ToB:
                  if (myToolProperty.Z2) {
                    myStep.B = myPosition.B + myDocument.Settings.SMC.HeightSensor.Hill;
                  }
                  break;
                case Z2Mode.Z2ToC:
                  if (myToolProperty.Z2) {
                    myStep.C = myPosition.C + myDocument.Settings.SMC.HeightSensor.Hill;
                  }
                  break;
              }
            } else {
              myStep.Z = myPosition.Z + myDocument.Settings.SMC.HeightSensor.Hill;
            }
            myStep.Index = ++myStepIndex;
            myStep.Repeat = aRepeat;
            myStep.Speed = myDocument.Settings.SMC.MaximumSpeedXY;
            myStep.Down = false;
            myStep.Wait = 0;
            myStep.LineIndex = myLineIndex;
            Save(myStep, aToolProperty);
            // Lowers at the first point back to the base position at the Z axis maximum speed.
            myStep = myInternStepList[0].GetCopy();
            if (myDocument.Settings.SMC.Z2.On) {
              switch (myDocument.Settings.SMC.Z2.Mode) {
                case Z2Mode.Z2ToA:
                  if (myToolProperty.Z2) {
                    myStep.A = myPosition.A;
                  }
                  break;
                case Z2Mode.Z2ToB:
                  if (myToolProperty.Z2) {
                    myStep.B = myPosition.B;
                  }
                  break;
                case Z2Mode.Z2ToC:
                  if (myToolProperty.Z2) {
                    myStep.C = myPosition.C;
                  }
                  break;
              }
            } else {
              myStep.Z = myPosition.Z;
            }
            myStep.Index = ++myStepIndex;
            myStep.Repeat = aRepeat;
            myStep.Speed = myDocument.Settings.SMC.AxisZ.MaximumSpeed;
            myStep.Down = false;
            myStep.Wait = 0;
            myStep.LineIndex = myLineIndex;
            Save(myStep, aToolProperty);
          }
        }
        // Replays the buffer one depth increment lower on Z, or on the Z2 axis for a Z2 tool. With
        // Z2 on and a non-Z2 tool no axis is lowered. The first step uses the Z working speed; in
        // draw mode the later ones use the XY working speed.
        for (int i = 0; i < myInternStepList.Count; i++) {
          myStep = myInternStepList[i].GetCopy();
          if (myDocument.Settings.SMC.Z2.On) {
            switch (myDocument.Settings.SMC.Z2.Mode) {
              case Z2Mode.Z2ToA:
                if (myToolProperty.Z2) {
                  myStep.A -= myDepth;
                }
                break;
              case Z2Mode.Z2ToB:
                if (myToolProperty.Z2) {
                  myStep.B -= myDepth;
                }
                break;
              case Z2Mode.Z2ToC:
                if (myToolProperty.Z2) {
                  myStep.C -= myDepth;
                }
                break;
            }
          } else {
            myStep.Z -= myDepth;
          }
          myStep.Index = ++myStepIndex;
          myStep.Repeat = aRepeat;
          myStep.Speed = myDocument.Settings.Toolbox.GetSpeedInMmSec(myToolProperty.WorkingSpeedZ);
          if (i != 0 && myDraw) {
            myStep.Speed = myDocument.Settings.Toolbox.GetSpeedInMmSec(myToolProperty.WorkingSpeedXY);
          }
          myStep.LineIndex = myLineIndex;
          Save(myStep, aToolProperty);
        }
      }
    }

    #endregion
    /// <summary>
    /// Two outputs that are set in the current global position are carried into the step. The Z2
    /// spindle relays are then set, and the step goes to the writer and the 3D view when each
    /// exists.
    /// </summary>
    private void Save(Step aStep, ToolProperty aToolProperty) {
      if (ControlByte.IsOne(Output.Con2Pin3, myDocument.CoordinateAdmin.AbsolutGlobPosition.Out)) {
        aStep.SetOut(Output.Con2Pin3, true);
      }
      if (ControlByte.IsOne(Output.Con2Pin4, myDocument.CoordinateAdmin.AbsolutGlobPosition.Out)) {
        aStep.SetOut(Output.Con2Pin4, true);
      }
      myZ2Step.SetZ2Spindle(aStep, aToolProperty);
      if (myStepWriter != null) {
        myStepWriter.Write(aStep);
      }
      if (myView3DData != null) {
        myView3DData.Add(aStep, aToolProperty);
      }
    }
  }
}
