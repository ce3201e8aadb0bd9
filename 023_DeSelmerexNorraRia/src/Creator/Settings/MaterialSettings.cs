/*
 * Edits the material display settings through a modal dialog. Show copies the current values into
 * the dialog. Only on OK does it copy them back, refresh the 3D view and positions, and redraw the
 * editor view; cancel leaves the document settings untouched.
 */
using De.Selmerex.Editor.View;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Dialog.Settings;

namespace De.Selmerex.NorraRia.Creator.Settings 
{
    public class MaterialSettings 
    {
        private NorraRiaDoc myDocument;
        private NorraRiaApp myParent;

        public MaterialSettings(NorraRiaApp aParent) 
        {
            myParent = aParent;
            myDocument = myParent.Document;
        }
       
        public void Show()
        {
            DlgMaterial aDialogMaterial = new DlgMaterial(myParent);
            UpdateToDlgMaterialSettings(aDialogMaterial);
            if (aDialogMaterial.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                UpdateFromDlgMaterialSettings(aDialogMaterial);
                // The 3D view and positions are refreshed before the 2D redraw, after all settings
                // have been written back.
                myParent.Update3DViewAndPositions();
                myDocument.CncEditor.View.Draw();
            }    
        }

        private void UpdateToDlgMaterialSettings(DlgMaterial aDialogMaterial) 
        {	
            aDialogMaterial.LeftDown = myDocument.Settings.Editor.Material.LeftDown; 
            aDialogMaterial.Centre = myDocument.Settings.Editor.Material.Centre; 
            aDialogMaterial.ShowDimensions = myDocument.Settings.Editor.Material.ShowDimensions;
            aDialogMaterial.ShowModernStyle = myDocument.Settings.Editor.Material.ModernStyle;
            // The stored font size is converted to int for the dialog, so any fractional part is
            // dropped.
            aDialogMaterial.DimensionFontSize = (int)myDocument.Settings.Editor.Material.DimensionFontSize;
        }

        private void UpdateFromDlgMaterialSettings(DlgMaterial aDialogMaterial) 
        {
            // The five display options are copied back even when no material is selected.
            myDocument.Settings.Editor.Material.LeftDown = aDialogMaterial.LeftDown;
            myDocument.Settings.Editor.Material.Centre = aDialogMaterial.Centre;
            myDocument.Settings.Editor.Material.ShowDimensions = aDialogMaterial.ShowDimensions;
            myDocument.Settings.Editor.Material.ModernStyle = aDialogMaterial.ShowModernStyle;
            myDocument.Settings.Editor.Material.DimensionFontSize = aDialogMaterial.DimensionFontSize;
            
			// A selected material turns the material view on and replaces its color, size and
			// name. With none selected the view is only switched off, so the previous size, color
			// and name stay stored.
			Material.Material aMaterial = aDialogMaterial.GetSelectedMaterial();
			if (aMaterial != null)
			{
                myDocument.Settings.Editor.Material.View = true;
                myDocument.Settings.Editor.Material.Color = aMaterial.Argb;
                myDocument.Settings.Editor.Material.Size.X = (double)aMaterial.X;
                myDocument.Settings.Editor.Material.Size.Y = (double)aMaterial.Y;
                myDocument.Settings.Editor.Material.Size.Z = (double)aMaterial.Z;
                myDocument.Settings.Editor.Material.Name = aMaterial.Name;
			}
			else
			{
                myDocument.Settings.Editor.Material.View = false;			
			}	
        }
    }
}
