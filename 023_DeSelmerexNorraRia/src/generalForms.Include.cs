using norraRia;
using DevExpress.Data.Export;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using De.Selmerex.NorraRia.Creator;
using De.Selmerex.NorraRia.Dialog.Messages;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Extensions;
using De.Selmerex.Editor;
using De.Selmerex.SMC5D;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.CNC.Info;
using De.Selmerex.Utility.Parser;
using ISLib.Drawing.RenderSystem;
using NLog;
using System;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia {
	public partial class NorraRiaApp : DevExpress.XtraBars.ToolbarForm.ToolbarForm, NorraRia.SMC5D.I_Runtime,
			norraRia.easyMarker.Interop.IeMMachine, norraRia.cncDroid.Interop.InorraRiaStateProvider, norraRia.cncDroid.Interop.ICommunicationLogger,
			ISLib.Drawing.RenderSystem.ILogger {

		/// <summary>
		/// Zeigt die Jac/yesNo Message Dialoge auf allen Oberflächen, Gibt übr das ergebnis von yes / no rück.
		/// Monitor Fenster wird verwendet rue wenn yes geklickt wurde.
		/// Monitor fenster wird nichte verwendet false wenn no geklickt wurde oder disable:
		/// </summary>
		/// <param name="aText"></param>
		/// <param name="aMessageBoxIcon"></param>
		/// <param name="aButton"></param>
		/// <returns></returns>
		public bool ShowYesNo(String aValue, int aValueInd, string aInsert, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aButton) {
			// The resource text is filled with the insert first, so the dialog and the log line
			// show the same text.
			String lText = StringInsert.Get(
			myDocument.GetResourceString(aValue), aInsert);

			DialogResult lResult;

			// A call from another thread is marshalled to the UI thread with Invoke, which blocks
			// until the dialog returns, so the answer is ready below.
			if (this.InvokeRequired) { lResult = (DialogResult) this.Invoke(new Func<String, String, MessageBoxIcon, MessageBoxDefaultButton, DialogResult>(ShowYesNoDlg),
			lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton); } else {
				lResult = ShowYesNoDlg(lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}

			// Every answer is logged with the message number. Anything other than Yes, including
			// closing the dialog, is logged as No and returns false.
			if (lResult == DialogResult.Yes) {
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + "( " + DialogResult.Yes.ToString() + " )");
				return true;
			} else {
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + "( " + DialogResult.No.ToString() + " )");
				return false;
			}
		}

		/// <summary>
		/// Zeigt den erweiterten Dialog für das Neue Program an
		/// </summary>
		/// <param name="aValue">Text der Fehlernummer der Meldung</param>
		/// <param name="aValueInd">Nummer der Meldung</param>
		/// <param name="aInsert">Name der einzufügenden Parameter</param>
		/// <param name="aMessageBoxIcon"></param>
		/// <param name="aButton">Defaut button. Also der selectierte</param>
		/// <returns>tru if yes, false if no</returns>
		public bool ShowNewVersionStartNo(String aValue, int aValueInd, string aInsert, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aButton) {
			// Same flow as ShowYesNo, but the Yes button caption is also built from aInsert.
			String lText = StringInsert.Get(
			myDocument.GetResourceString(aValue), aInsert);

			DialogResult lResult;

			if (this.InvokeRequired) { lResult = (DialogResult) this.Invoke(new Func<String, string, String, MessageBoxIcon, MessageBoxDefaultButton, DialogResult>(ShowNewVersionStartNoDlg),
			lText, aInsert, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton); } else {
				lResult = ShowNewVersionStartNoDlg(lText, aInsert , C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}

			if (lResult == DialogResult.Yes) {
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + "( " + DialogResult.Yes.ToString() + " )");
				return true;
			} else {
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + "( " + DialogResult.No.ToString() + " )");
				return false;
			}
		}

		/// <summary>
		/// Zeigt die Jac/yesNo Message Dialoge auf allen Oberflächen, Gibt übr das ergebnis von yes / no rück.
		/// Monitor Fenster wird verwendet rue wenn yes geklickt wurde.
		/// Monitor fenster wird nichte verwendet false wenn no geklickt wurde oder disable:
		/// </summary>
		/// <param name="aText"></param>
		/// <param name="aMessageBoxIcon"></param>
		/// <param name="aButton"></param>
		/// <returns></returns>
		public bool ShowYesNo(String aValue, int aValueInd, string[] aInsert, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aButton) {
			// Same as the single-insert overload, but the text takes several inserts.
			String lText = StringInsert.Get(
			myDocument.GetResourceString(aValue), aInsert);

			DialogResult lResult;

			if (this.InvokeRequired) { lResult = (DialogResult) this.Invoke(new Func<String, String, MessageBoxIcon, MessageBoxDefaultButton, DialogResult>(ShowYesNoDlg),
			lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton); } else {
				lResult = ShowYesNoDlg(lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}

			if (lResult == DialogResult.Yes) {
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + "( " + DialogResult.Yes.ToString() + " )");
				return true;
			} else {
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + "( " + DialogResult.No.ToString() + " )");
				return false;
			}
		}

		/// <summary>
		/// Zeigt die Jac/yesNo Message Dialoge auf allen Oberflächen, auch wenn die Meldungen abgeschaltet sind.
		/// Gibt das ergebnis von yes / no rück.
		/// </summary>
		/// <param name="aText"></param>
		/// <param name="aMessageBoxIcon"></param>
		/// <param name="aButton"></param>
		/// <returns></returns>
		public bool ShowYesNoAndIgnoreDisableMessageBoxes(String aValue, int aValueInd, string aInsert, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aButton) {
			// There is no disable flag here, so the dialog is always shown.
			String lText = StringInsert.Get(
			myDocument.GetResourceString(aValue), aInsert);

			DialogResult lResult = DialogResult.No;

			if (this.InvokeRequired) { lResult = (DialogResult) this.Invoke(new Func<String, String, MessageBoxIcon, MessageBoxDefaultButton, DialogResult>(ShowYesNoDlg),
			lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton); } else {
				lResult = ShowYesNoDlg(lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}

			if (lResult == DialogResult.Yes) {
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + "( " + DialogResult.Yes.ToString() + " )");
				return true;
			} else {
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + "( " + DialogResult.No.ToString() + " )");
				return false;
			}
		}

		/// <summary>
		/// Zeigt die Jac/yesNo Message Dialoge auf allen Oberflächen, auch wenn die Meldungen abgeschaltet sind.
		/// Gibt das ergebnis von yes / no rück.
		/// </summary>
		/// <param name="aText"></param>
		/// <param name="aMessageBoxIcon"></param>
		/// <param name="aButton"></param>
		/// <returns></returns>
		public bool ShowYesNoAndIgnoreDisableMessageBoxes(String aValue, int aValueInd, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aButton) {
			// Same as above without inserts; the resource text is used as it stands.
			String lText = myDocument.GetResourceString(aValue);
			DialogResult lResult = DialogResult.No;

			if (this.InvokeRequired) {lResult = (DialogResult) this.Invoke(new Func<String, String, MessageBoxIcon, MessageBoxDefaultButton, DialogResult>(ShowYesNoDlg),
			lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton); } else {
				lResult = ShowYesNoDlg(lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
			}

			if (lResult == DialogResult.Yes) {
					AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + "( " + DialogResult.Yes.ToString() + " )");
					return true;
				} else {
					AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + "( " + DialogResult.No.ToString() + " )");
					return false;
				}
			}

		/// <summary>
		/// Zeigt den Yes/No Dialog an, sofern die Meldungen nicht abgeschaltet sind.
		/// Sonst gilt der Default button.
		/// </summary>
		/// <param name="aValue">Text der Fehlernummer der Meldung</param>
		/// <param name="aValueInd">Nummer der Meldung</param>
		/// <param name="aMessageBoxIcon"></param>
		/// <param name="aButton">Defaut button. Also der selectierte</param>
		/// <returns>tru if yes, false if no</returns>
		public bool ShowYesNo(String aValue, int aValueInd, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aButton, bool aDisableMessageBoxes) {
			// The default button decides the answer when dialogs are disabled: Button1 gives Yes
			// and every other button gives No. Example: with Button2 and aDisableMessageBoxes
			// true, the method returns false and logs No.
			String lText = myDocument.GetResourceString(aValue);
			DialogResult lResult = DialogResult.No;
			if (aButton == MessageBoxDefaultButton.Button1) {
				lResult = DialogResult.Yes;
			}

			// Only a shown dialog overrides the default answer.
			if (!aDisableMessageBoxes) {
				if (this.InvokeRequired) {lResult = (DialogResult) this.Invoke(new Func<String, String, MessageBoxIcon, MessageBoxDefaultButton, DialogResult>(ShowYesNoDlg),
				lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton); } else {
					lResult = ShowYesNoDlg(lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
				}
			}
			if (lResult == DialogResult.Yes) {
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + "( " + DialogResult.Yes.ToString() + " )");
				return true;
			} else {
				AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + "( " + DialogResult.No.ToString() + " )");
				return false;
			}
		}

		/// <summary>
		/// Zeigt den Yes/No Dialog mit fertigem Text an, sofern die Meldungen nicht abgeschaltet sind.
		/// Sonst gilt der Default button.
		/// </summary>
		/// <param name="aText"></param>
		/// <param name="aMessageBoxIcon"></param>
		/// <param name="aButton"></param>
		/// <returns></returns>
		public bool ShowYesNo(String aText, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aButton, bool aDisableMessageBoxes) {

			// Takes ready text, not a resource key. The same default-button rule applies when
			// dialogs are disabled.
			DialogResult lResult = DialogResult.No;

			if (aButton == MessageBoxDefaultButton.Button1) {
				lResult = DialogResult.Yes;
			}

			if (!aDisableMessageBoxes) {
				if (this.InvokeRequired) {
					lResult = (DialogResult) this.Invoke(new Func<String, String, MessageBoxIcon, MessageBoxDefaultButton, DialogResult>(ShowYesNoDlg),
					aText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
				} else {
					lResult = ShowYesNoDlg(aText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
				}
			}
			if (lResult == DialogResult.Yes) {
				// Without a message number, the text itself is logged in the number slot.
				AddTextLine(Message.MESSAGE, " (" + aText + ")- " + aText + "( " + DialogResult.Yes.ToString() + " )");
				return true;
			} else {
				AddTextLine(Message.MESSAGE, " (" + aText + ")- " + aText + "( " + DialogResult.No.ToString() + " )");
				return false;
			}
		}

		/// <summary>
		/// Öffnet den Yes/No Dialog des Jacs auf allen Oberflächen, weis aber nicht ob sie auf der aufrufenden oberfläche ist,
		/// Gibt das ergebnis von yes / no. 
		/// </summary>
		/// <param name="aText"></param>
		/// <param name="aOwner">das fenster was der Dialog hat </param>
		/// <param name="aMessageBoxIcon"></param>
		/// <param name="aButton"></param>
		/// <returns></returns>
		public bool ShowYesNo(String aText, IWin32Window aOwner, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aButton, bool aDisableMessageBoxes) {

			// aOwner is not used; the dialog is still owned by this form.
			DialogResult lResult = DialogResult.No;

			if (aButton == MessageBoxDefaultButton.Button1) {
				lResult = DialogResult.Yes;
			}

			if (!aDisableMessageBoxes) {
				if (this.InvokeRequired) {
						lResult = (DialogResult) this.Invoke(new Func<String, String, MessageBoxIcon, MessageBoxDefaultButton, DialogResult>(ShowYesNoDlg), 
						aText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton); } else {
						lResult = ShowYesNoDlg(aText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon, aButton);
					}
				}
			if (lResult == DialogResult.Yes) {
				AddTextLine(Message.MESSAGE, " (" + aText + ")- " + aText + "( " + DialogResult.Yes.ToString() + " )");
				return true;
			} else {
				AddTextLine(Message.MESSAGE, " (" + aText + ")- " + aText + "( " + DialogResult.No.ToString() + " )");
				return false;
			}
		}


		/// <summary>
		/// Yes and No map to the localized captions norraRia_241 and norraRia_242. The form is
		/// disposed after it closes.
		/// </summary>
		private DialogResult ShowYesNoDlg(String aText, string aName, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aDefaultButton) {
			using (DlgMessageBoxOK lForm = new DlgMessageBoxOK(this, DialogResult.Yes, DialogResult.No, myDocument.GetResourceString("norraRia_241"), myDocument.GetResourceString("norraRia_242"), aDefaultButton)) {
				lForm.Set(aText, aName, aMessageBoxIcon);
				return lForm.ShowDialog(this);
			}
		}

		/// <summary>
		/// The Yes caption is norraRia_275 filled with aInsert. Unlike ShowYesNoDlg, the form is not
		/// wrapped in a using block.
		/// </summary>
		private DialogResult ShowNewVersionStartNoDlg(String aText, String aInsert, string aName, MessageBoxIcon aMessageBoxIcon, MessageBoxDefaultButton aDefaultButton) {
			DlgMessageBoxOK lForm = new DlgMessageBoxOK(this, DialogResult.Yes, DialogResult.No,
				De.Selmerex.Utility.Parser.StringInsert.Get(myDocument.GetResourceString("norraRia_275"), aInsert ) , //Close and Start 
				myDocument.GetResourceString("norraRia_242"), //Continue
				aDefaultButton);		
			lForm.Set(aText , aName, aMessageBoxIcon);
			return lForm.ShowDialog(this);
		}


		/// <summary>
		/// Zeigt den OK Dialog an, auch wenn die Meldungen abgeschaltet sind.
		/// </summary>
		/// <param name="aValue"></param>
		/// <param name="aMessageBoxIcon"></param>
		public void ShowOKAndIgnoreDisableMessageBoxes(String aValue, int aValueInd, MessageBoxIcon aMessageBoxIcon) {
			// This logs before showing the dialog, so the line is written even if the dialog never
			// returns.
			String lText = myDocument.GetResourceString(aValue);
			AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + "( " + DialogResult.OK.ToString() + " )");
			if (this.InvokeRequired) {
				this.Invoke(new Action<String, string , MessageBoxIcon>(ShowOKDlg), lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon);
			} else {
				ShowOKDlg(lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon);
			}
		}

		/// <summary>
		/// The extra text is only logged, on its own line and only when it is not empty; it is not
		/// shown. A null aText throws here.
		/// </summary>
		public void ShowOKWithExtraText(String aValue, int aValueInd, string aInsert, String aText, MessageBoxIcon aMessageBoxIcon, bool aDisableMessageBoxes) {
			String lText = StringInsert.Get(
			myDocument.GetResourceString(aValue), aInsert);
			AddTextLine(Message.MESSAGE, "(" + aValueInd.ToString() + ")-" + lText + "( " + DialogResult.OK.ToString() + ")");
			if (aText.Length > 0) { AddTextLine(aText); }
			if (!aDisableMessageBoxes) {
				if (this.InvokeRequired) {
					this.Invoke(new Action<String, string, MessageBoxIcon>(ShowOKDlg), lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon);
				} else {
					ShowOKDlg(lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon);
				}
			}
		}

		/// <summary>
		/// Here the extra text is appended to the shown text too, so it appears twice in the log
		/// when it is not empty.
		/// </summary>
		public void ShowOKWithExtraText(String aValue, int aValueInd, string[] aInsert, String aText, MessageBoxIcon aMessageBoxIcon, bool aDisableMessageBoxes) {
			String lText = StringInsert.Get(
				myDocument.GetResourceString(aValue), aInsert) + " " + aText;
			AddTextLine(Message.MESSAGE, "(" + aValueInd.ToString() + ")-" + lText + "( " + DialogResult.OK.ToString() + ")");
			if (aText.Length > 0) { AddTextLine(aText); }
			if (!aDisableMessageBoxes) {
				if (this.InvokeRequired) {
					this.Invoke(new Action<String, string , MessageBoxIcon>(ShowOKDlg), lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon);
				} else {
					ShowOKDlg(lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon);
				}
			}
		}

		/// <summary>
		/// Zeigt den OK Dialog an und wartet auf das OK.
		/// </summary>
		/// <param name="aValue"></param>
		/// <param name="aMessageBoxIcon"></param>
		public void ShowOK(String aValue, int aValueInd, MessageBoxIcon aMessageBoxIcon) {
			String lText = myDocument.GetResourceString(aValue);
			AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + "( " + DialogResult.OK.ToString() + " )");
			if (this.InvokeRequired) {
					this.Invoke(new Action<String, string , MessageBoxIcon>(ShowOKDlg), lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon);
				} else {
					ShowOKDlg(lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon);
				}
		}

		/// <summary>
		/// aValue is shown as literal text and not looked up as a resource key.
		/// </summary>
		public void ShowOK(String aValue, MessageBoxIcon aMessageBoxIcon) {
			AddTextLine(Message.MESSAGE, " " + aValue + "( " + DialogResult.OK.ToString() + " )");

			if (this.InvokeRequired) {
				this.Invoke(new Action<String, string , MessageBoxIcon>(ShowOKDlg), aValue, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon);
			} else {
				ShowOKDlg(aValue, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon);
			}
		}

		public void ShowOK(String aValue, int aValueInd, string aInsert, MessageBoxIcon aMessageBoxIcon) {

			String lText = StringInsert.Get(
			myDocument.GetResourceString(aValue), aInsert);
			AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + "( " + DialogResult.OK.ToString() + " )");
			if (this.InvokeRequired) {
					this.Invoke(new Action<String, string , MessageBoxIcon>(ShowOKDlg), lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon);
				} else {
					ShowOKDlg(lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon);
				}
		}

		/// <summary>
		/// Zeigt den OK Dialog an und wartet auf das OK.
		/// </summary>
		/// <param name="aValue"></param>
		/// <param name="aMessageBoxIcon"></param>
		public void ShowOK(String aValue, int aValueInd, string[] aInsert, MessageBoxIcon aMessageBoxIcon) {
			String lText = StringInsert.Get(
			myDocument.GetResourceString(aValue), aInsert);
			AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + "( " + DialogResult.OK.ToString() + " )");
			if (this.InvokeRequired) {
					this.Invoke(new Action<String, string , MessageBoxIcon>(ShowOKDlg), lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon);
				} else {
					ShowOKDlg(lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon);
				}
		}

		/// <summary>
		/// aExtraValue is already part of lText and is appended again in the log line.
		/// </summary>
		public void ShowOK(String aValue, int aValueInd, string aInsert, string aExtraValue, MessageBoxIcon aMessageBoxIcon) {
			String lText = StringInsert.Get(
				myDocument.GetResourceString(aValue), aInsert) + " " + aExtraValue;
			AddTextLine(Message.MESSAGE, " (" + aValueInd.ToString() + ")- " + lText + " " + aExtraValue);
			if (this.InvokeRequired) {
				this.Invoke(new Action<String, string , MessageBoxIcon>(ShowOKDlg), lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon);
			} else {
				ShowOKDlg(lText, C_norraRia.GetName(SoftwareVersion), aMessageBoxIcon);
			}
		}

		private void ShowOKDlg(String aText, string aName, MessageBoxIcon aMessageBoxIcon) {
			using (DlgMessageBoxOK lForm = new DlgMessageBoxOK(this)) {
				lForm.Set(aText, aName, aMessageBoxIcon);
				lForm.ShowDialog(this);
			}
		}


		public void ShowEnergencyError(string aDescription, SMCStatus aStatus) {
			// Statuses from 1022 upward map to configured emergency entries. Example: status 1024
			// gives index 2, which is used only if at least three entries exist. Any other status
			// falls back to the stepcontrol_ resource with that number.
			if (((int) aStatus >= 1022) && (Document.Settings.SMC.Emergency.Count > ((int) aStatus - 1022))) {
				int lInd = (int) aStatus - 1022;
				Logger.Info(aDescription + " (emergency stop " + lInd.ToString() + ")");
				ShowOK(Document.Settings.SMC.Emergency[lInd].Text , MessageBoxIcon.Error);
			} else {
				Logger.Info(aDescription + " (emergency stop ?) + stepcontrol_" + ((int) aStatus).ToString());
				ShowOK("stepcontrol_" + ((int) aStatus).ToString(), (int) aStatus, MessageBoxIcon.Error);
			}
		}
		public void ShowHoodError(string aDescription, SMCStatus aStatus) {
			// Same mapping for hoods from 1008 upward. Example: 1009 gives hood 1, whose own
			// message is shown.
			if (((int) aStatus >= 1008) && (Document.Settings.SMC.HoodControl.Hoods.Count > ((int) aStatus - 1008))) {
				int lInd = (int) aStatus - 1008;
				Logger.Info(aDescription + " (hood stop " + lInd.ToString() + ")");
				ShowOK(Document.Settings.SMC.HoodControl.Hoods[lInd].HoodMessage, MessageBoxIcon.Error);
			} else {
				Logger.Info(aDescription + " (hood stop ?) + stepcontrol_" + ((int) aStatus).ToString());
				ShowOK("stepcontrol_" + ((int) aStatus).ToString(), (int) aStatus, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// The exception message is shown as literal text, not as a resource key.
		/// </summary>
		public void ShowEnergencyError(string aDescription, SMCException aSMCException) {
			Logger.Info(aSMCException.Message + " (emergency stop )");
			ShowOK(aSMCException.Message, MessageBoxIcon.Error);
		}

	}

}
