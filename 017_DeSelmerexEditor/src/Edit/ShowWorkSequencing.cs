/*
 * Drives a step-through display of the radius and vector lists. Start selects every entry of each
 * non-empty list and turns IsOn on, and First repeats that selection. Next and Back call
 * RemoveSelectNext and SelectBack on each non-empty list, and Last and Stop clear the selection,
 * with Stop also turning IsOn off. The two lists are handled independently, and the view is
 * redrawn after each list that changes, so one call can redraw twice.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Editor.Edit {
    public class ShowWorkSequencing : Sequencing {
        public ShowWorkSequencing(CncEditor aCncEditor) : base(aCncEditor) { }

        public void Start() {
            Init();
        }

        /// <summary>
        /// Runs a full garbage collection after clearing the selection; IsOn goes false even when
        /// both lists are empty.
        /// </summary>
        public void Stop() {
            if (CncEditor.GetRadius().List.Count > 0) {
                CncEditor.GetRadius().RemoveSelect();
                CncEditor.View.Redraw();
            }
            if (CncEditor.GetVectors().List.Count > 0) {
                CncEditor.GetVectors().RemoveSelect();
                CncEditor.View.Redraw();
            }
            IsOn = false;
            GC.Collect();
        }

        private void Init() {
            // IsOn is set only inside this block, so when both lists are empty Start leaves IsOn
            // as it was.
            if (CncEditor.GetRadius().List.Count > 0 || CncEditor.GetVectors().List.Count > 0) {
                if (CncEditor.GetRadius().List.Count > 0) {
                    CncEditor.GetRadius().SelectAll();
                    IsOn = true;
                    CncEditor.View.Redraw();
                }
                if (CncEditor.GetVectors().List.Count > 0) {
                    CncEditor.GetVectors().SelectAll();
                    IsOn = true;
                    CncEditor.View.Redraw();
                }
            }
        }

        public void First() {
            if (CncEditor.GetRadius().List.Count > 0) {
                CncEditor.GetRadius().SelectAll();
                CncEditor.View.Redraw();
            }
            if (CncEditor.GetVectors().List.Count > 0) {
                CncEditor.GetVectors().SelectAll();
                CncEditor.View.Redraw();
            }
        }

        /// <summary>
        /// Each non-empty list is stepped on its own, and an empty list is skipped rather than
        /// touched.
        /// </summary>
        public void Next() {
            if (CncEditor.GetRadius().List.Count > 0) {
                CncEditor.GetRadius().RemoveSelectNext();
                CncEditor.View.Redraw();
            }
            if (CncEditor.GetVectors().List.Count > 0) {
                CncEditor.GetVectors().RemoveSelectNext();
                CncEditor.View.Redraw();
            }
        }

        public void Back() {
            if (CncEditor.GetRadius().List.Count > 0) {
                CncEditor.GetRadius().SelectBack();
                CncEditor.View.Redraw();
            }
            if (CncEditor.GetVectors().List.Count > 0) {
                CncEditor.GetVectors().SelectBack();
                CncEditor.View.Redraw();
            }
        }

        public void Last() {
            if (CncEditor.GetRadius().List.Count > 0) {
                CncEditor.GetRadius().RemoveSelect();
                CncEditor.View.Redraw();
            }
            if (CncEditor.GetVectors().List.Count > 0) {
                CncEditor.GetVectors().RemoveSelect();
                CncEditor.View.Redraw();
            }
        }
    }
}
