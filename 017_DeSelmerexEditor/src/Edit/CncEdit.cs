/*
 * Gives the editor one access point to its editing helpers. Each property builds its helper on
 * first read, passing in the shared CncEditor, and returns that same instance on every later read.
 * The constructor builds nothing, so a helper's constructor runs only when a caller first reaches
 * it, and it reads editor state at that moment; Copier, for example, takes the editor's
 * Calculation when it is created. Positions, Undo, Mirror and Rotate also have setters that
 * replace the cached instance. Helpers reach one another back through the editor, as Copier and
 * Delete do through Edit.Undo and Edit.SelectorRectPreparer.
 */
using De.Selmerex.Editor.Selector;
using De.Selmerex.Editor.Positions;

namespace De.Selmerex.Editor.Edit
{
    public class CncEdit
    {
        /// <summary>
        /// Back reference handed to every helper on creation; it is assigned only in the
        /// constructor, so all helpers share one editor.
        /// </summary>
        private CncEditor myCncEditor;

        /// <summary>
        /// Passed to the Undo constructor when the Undo helper is first created; a change here
        /// affects only instances created afterwards.
        /// </summary>
        private const short C_UndoNumbers = 30;

        /// <summary>
        /// Cache fields for the lazily built helpers; each stays null until its property is first
        /// read or a setter stores a value.
        /// </summary>
        private SetInOut mySetInOut;
        private WorkPolyStartEndSequencing myWorkPolyStartEndSequencing;
        private WorkPolySequencing myWorkPolySequencing;
        private ShowWorkSequencing myShowWorkSequencing;
        private Bridge myBridge;
        private StartPointControl myStartPoint;
        private WorkSequencing myWorkSequencing;
        private Radius myRadius;
        private Property myProperty;
        private AreaControl myAreaControl;
        private PositionAdmin myPositions;
        private Undo myUndo;
        private Insert myInsert;
        private SelectorRectPreparer mySelectorRectPreparer;
        private SelectorPointPreparer mySelectorPointPreparer;
        private Delete myDeletor;
        private Mirror myMirror;
        private Rotate myRotate;
        private Move myMove;
        private Copier myCopier;
        private Stretch myStretch;

        /// <summary>
        /// Stores only the editor reference; no helper exists until its property is read.
        /// </summary>
        public CncEdit(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }

        public SetInOut SetInOut
        {
            get
            {
                if (mySetInOut == null)
                {
                    mySetInOut = new SetInOut(myCncEditor);
                }
                return mySetInOut;
            }
        }

        public WorkPolyStartEndSequencing WorkPolyStartEndSequencing
        {
            get
            {
                if (myWorkPolyStartEndSequencing == null)
                {
                    myWorkPolyStartEndSequencing = new WorkPolyStartEndSequencing(myCncEditor);
                }
                return myWorkPolyStartEndSequencing;
            }
        }

        public WorkPolySequencing WorkPolySequencing
        {
            get
            {
                if (myWorkPolySequencing == null)
                {
                    myWorkPolySequencing = new WorkPolySequencing(myCncEditor);
                }
                return myWorkPolySequencing;
            }
        }

        public ShowWorkSequencing ShowWorkSequencing
        {
            get
            {
                if (myShowWorkSequencing == null)
                {
                    myShowWorkSequencing = new ShowWorkSequencing(myCncEditor);
                }
                return myShowWorkSequencing;
            }
        }

        public Bridge Bridge
        {
            get
            {
                if (myBridge == null)
                {
                    myBridge = new Bridge(myCncEditor);
                }
                return myBridge;
            }
        }

        public StartPointControl StartPoint
        {
            get
            {
                if (myStartPoint == null)
                {
                    myStartPoint = new StartPointControl(myCncEditor);
                }
                return myStartPoint;
            }
        }

        public WorkSequencing WorkSequencing
        {
            get
            {
                if (myWorkSequencing == null)
                {
                    myWorkSequencing = new WorkSequencing(myCncEditor);
                }
                return myWorkSequencing;
            }
        }

        public Radius Radius
        {
            get
            {
                if (myRadius == null)
                {
                    myRadius = new Radius(myCncEditor);
                }
                return myRadius;
            }
        }

        public Property Property
        {
            get
            {
                if (myProperty == null)
                {
                    myProperty = new Property(myCncEditor);
                }
                return myProperty;
            }
        }

        public AreaControl AreaControl
        {
            get
            {
                if (myAreaControl == null)
                {
                    myAreaControl = new AreaControl(myCncEditor);
                }
                return myAreaControl;
            }
        }

        /// <summary>
        /// Built from the editor's Settings rather than from the editor itself, unlike the other
        /// helpers.
        /// </summary>
        public PositionAdmin Positions
        {
            get
            {
                if (myPositions == null)
                {
                    myPositions = new PositionAdmin(myCncEditor.Settings);
                }
                return myPositions;
            }
            // Replaces the cached PositionAdmin; assigning null makes the next read build a fresh
            // one from the Settings current at that time.
            set
            {
                myPositions = value;
            }
        }

        /// <summary>
        /// Copier, Delete and DrillConverter all call Undo.Save through this property, so the
        /// instance cached here is the one that receives their snapshots.
        /// </summary>
        public Undo Undo
        {
            get
            {
                if (myUndo == null)
                {
                    myUndo = new Undo(myCncEditor, C_UndoNumbers);
                }
                return myUndo;
            }
            // Replacing the Undo instance drops the cached one, and later Save calls from other
            // helpers go to the new value.
            set
            {
                myUndo = value;
            }
        }

        public Insert Insert
        {
            get
            {
                if (myInsert == null)
                {
                    myInsert = new Insert(myCncEditor);
                }
                return myInsert;
            }
        }

        /// <summary>
        /// Copier.IsSelected reads Min and Max from this shared instance, and Delete reads
        /// SelectedMode and Enabled and switches it off and on, so the selection set here is what
        /// those operations act on.
        /// </summary>
        public SelectorRectPreparer SelectorRectPreparer
        {
            get
            {
                if (mySelectorRectPreparer == null)
                {
                    mySelectorRectPreparer = new SelectorRectPreparer(myCncEditor);
                }
                return mySelectorRectPreparer;
            }
        }

        public SelectorPointPreparer SelectorPointPreparer
        {
            get
            {
                if (mySelectorPointPreparer == null)
                {
                    mySelectorPointPreparer = new SelectorPointPreparer(myCncEditor);
                }
                return mySelectorPointPreparer;
            }
        }

        /// <summary>
        /// Exposed as Del. DrillConverter.Start builds its own Delete instead of using this one, so
        /// the two keep separate undo flags.
        /// </summary>
        public Delete Del
        {
            get
            {
                if (myDeletor == null)
                {
                    myDeletor = new Delete(myCncEditor);
                }
                return myDeletor;
            }
        }

        public Mirror Mirror
        {
            get
            {
                if (myMirror == null)
                {
                    myMirror = new Mirror(myCncEditor);
                }
                return myMirror;
            }
            // Mirror and Rotate can be swapped from outside; storing null makes the next read
            // create a new instance.
            set
            {
                myMirror = value;
            }
        }

        public Rotate Rotate
        {
            get
            {
                if (myRotate == null)
                {
                    myRotate = new Rotate(myCncEditor);
                }
                return myRotate;
            }
            set
            {
                myRotate = value;
            }
        }

        public Move Move
        {
            get
            {
                if (myMove == null)
                {
                    myMove = new Move(myCncEditor);
                }
                return myMove;
            }
        }

        /// <summary>
        /// Copier keeps its current list, selection flag and properties in fields, so this single
        /// cached instance carries them from one copy call to the next.
        /// </summary>
        public Copier Copier
        {
            get
            {
                if (myCopier == null)
                {
                    myCopier = new Copier(myCncEditor);
                }
                return myCopier;
            }
        }

        public Stretch Stretch
        {
            get
            {
                if (myStretch == null)
                {
                    myStretch = new Stretch(myCncEditor);
                }
                return myStretch;
            }
        }

    }
}
