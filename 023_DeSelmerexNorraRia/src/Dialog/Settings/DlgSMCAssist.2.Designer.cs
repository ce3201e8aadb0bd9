namespace De.Selmerex.NorraRia.Dialog.Settings
{
	public partial class DlgSMCAssist : DevExpress.XtraEditors.XtraForm
	{
		private void InitializeComponentPart5()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSMCAssist));
			((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup6.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPicture5,
            this.emptySpaceItem10,
            this.layoutControlItemManualMoveControl2,
            this.layoutControlItemInfoStep5});
			this.layoutControlGroup6.Name = "layoutControlGroup6";
			this.layoutControlGroup6.Size = new System.Drawing.Size(1350, 617);
			this.layoutControlGroup6.TextVisible = false;
			// 
			// layoutControlItemPicture5
			// 
			this.layoutControlItemPicture5.Control = this.panelControl5;
			this.layoutControlItemPicture5.CustomizationFormText = "[Picture]";
			this.layoutControlItemPicture5.Location = new System.Drawing.Point(0, 40);
			this.layoutControlItemPicture5.Name = "layoutControlItemPicture5";
			this.layoutControlItemPicture5.Size = new System.Drawing.Size(592, 557);
			this.layoutControlItemPicture5.Text = "Picture";
			this.layoutControlItemPicture5.TextVisible = false;
			// 
			// emptySpaceItem10
			// 
			this.emptySpaceItem10.Location = new System.Drawing.Point(592, 422);
			this.emptySpaceItem10.Name = "emptySpaceItem10";
			this.emptySpaceItem10.Size = new System.Drawing.Size(738, 175);
			// 
			// layoutControlItemManualMoveControl2
			// 
			this.layoutControlItemManualMoveControl2.Control = this.moveControlForAxis;
			this.layoutControlItemManualMoveControl2.CustomizationFormText = "[Manual Move Control]";
			this.layoutControlItemManualMoveControl2.Location = new System.Drawing.Point(592, 40);
			this.layoutControlItemManualMoveControl2.Name = "layoutControlItemManualMoveControl2";
			this.layoutControlItemManualMoveControl2.Size = new System.Drawing.Size(738, 382);
			this.layoutControlItemManualMoveControl2.Text = "Manual Move";
			this.layoutControlItemManualMoveControl2.TextVisible = false;
			// 
			// layoutControlItemInfoStep5
			// 
			this.layoutControlItemInfoStep5.Control = this.labelControlInfoStep5;
			this.layoutControlItemInfoStep5.CustomizationFormText = "[Symbol Info Text]";
			this.layoutControlItemInfoStep5.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemInfoStep5.Name = "layoutControlItemInfoStep5";
			this.layoutControlItemInfoStep5.Size = new System.Drawing.Size(1330, 40);
			this.layoutControlItemInfoStep5.Text = "Symbol text";
			this.layoutControlItemInfoStep5.TextVisible = false;
			// 
			// wizardPageMachReferenceInputs
			// 
			this.wizardPageMachReferenceInputs.Controls.Add(this.layoutControlStep6);
			this.wizardPageMachReferenceInputs.Controls.Add(this.label8);
			this.wizardPageMachReferenceInputs.Controls.Add(this.label7);
			this.wizardPageMachReferenceInputs.DescriptionText = "";
			this.wizardPageMachReferenceInputs.Name = "wizardPageMachReferenceInputs";
			this.wizardPageMachReferenceInputs.Size = new System.Drawing.Size(1350, 617);
			this.wizardPageMachReferenceInputs.Text = "To define of input values for reference moves";
			this.wizardPageMachReferenceInputs.PageCommit += new System.EventHandler(this.wizardPageMachReferenceInputs_PageCommit);
			// 
			// wizardPageMachSpeeds
			// 
			this.wizardPageMachSpeeds.Controls.Add(this.layoutControlStep7);
			this.wizardPageMachSpeeds.DescriptionText = "";
			this.wizardPageMachSpeeds.Name = "wizardPageMachSpeeds";
			this.wizardPageMachSpeeds.Size = new System.Drawing.Size(1350, 617);
			this.wizardPageMachSpeeds.Text = "Set the speed and acceleration value for idle speed move and for reference move.";
			this.wizardPageMachSpeeds.PageCommit += new System.EventHandler(this.wizardPageMachSpeeds_PageCommit);
			// 
			// wizardPageMachReferenceDirection
			// 
			this.wizardPageMachReferenceDirection.Controls.Add(this.layoutControlStep8);
			this.wizardPageMachReferenceDirection.DescriptionText = "";
			this.wizardPageMachReferenceDirection.Name = "wizardPageMachReferenceDirection";
			this.wizardPageMachReferenceDirection.Size = new System.Drawing.Size(1350, 617);
			this.wizardPageMachReferenceDirection.Text = "Set reference move direction";
			this.wizardPageMachReferenceDirection.PageCommit += new System.EventHandler(this.wizardPageMachReferenceDirection_PageCommit);
			this.wizardPageMachReferenceDirection.PageRollback += new System.EventHandler(this.wizardPageMachReferenceDirection_PageRollback);
			// 
			// wizardPageMachAcceleration
			// 
			this.wizardPageMachAcceleration.Controls.Add(this.layoutControlStep9);
			this.wizardPageMachAcceleration.DescriptionText = "";
			this.wizardPageMachAcceleration.Name = "wizardPageMachAcceleration";
			this.wizardPageMachAcceleration.Size = new System.Drawing.Size(1350, 617);
			this.wizardPageMachAcceleration.Text = "Set milling acceleration and start/stop speed.";
			this.wizardPageMachAcceleration.PageCommit += new System.EventHandler(this.wizardPageMachAcceleration_PageCommit);
			// 
			// wizardPageSaveMachSettings
			// 
			this.wizardPageSaveMachSettings.Controls.Add(this.layoutControlStep10);
			this.wizardPageSaveMachSettings.DescriptionText = "";
			this.wizardPageSaveMachSettings.Name = "wizardPageSaveMachSettings";
			this.wizardPageSaveMachSettings.Size = new System.Drawing.Size(1350, 617);
			this.wizardPageSaveMachSettings.Text = "Saving machine parameters";
			// 
			// svgImageCollection
			// 
			this.svgImageCollection.ImageSize = new System.Drawing.Size(24, 24);
			this.svgImageCollection.Add("lan_off", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.lan_off"))));
			this.svgImageCollection.Add("lan_on", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.lan_on"))));
			this.svgImageCollection.Add("usb_off", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.usb_off"))));
			this.svgImageCollection.Add("usb_on", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.usb_on"))));
			// 
			// DlgSMCAssist
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1414, 788);
			this.Controls.Add(this.panelControlWizard);
			this.IconOptions.ShowIcon = false;
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "DlgSMCAssist";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgSMCAssist_FormClosing);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DlgSMCAssist_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlStep3)).EndInit();
			this.layoutControlStep3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditAxisLengthY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDistanceAxis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLengthX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLengthY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLengthZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMM3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoStep3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlPicture2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlStep2)).EndInit();
			this.layoutControlStep2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonEditResolutionX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditWayTurnX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditStepsTurnY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupResolutionGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXAxis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemYAxis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZAxis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepRevolution)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepsTurnX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepsTurnY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStepTurnZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistanceRevolution)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWayTurnX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWayTurnY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWayTurnZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAxisResolution)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResolutionX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResolutionY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemResolutionZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMStep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMMR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextStep2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoStep2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxZDriveDirectionInvert.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlStep4)).EndInit();
			this.layoutControlStep4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkBoxYDriveDirectionInvert.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxXDriveDirectionInvert.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaanualMoveControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMoveDirectionInvert)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoveDirectionInvertX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoveDirectionInvertY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMoveDirectionInvertZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoStep4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxPinNumberY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlStep6)).EndInit();
			this.layoutControlStep6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comboBoxPinNumberZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxPinNumberX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInput2Control)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPinNumberX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPinNumberY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPinNumberZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoStep6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlStep7)).EndInit();
			this.layoutControlStep7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupSpeedType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlReferenceAcceleration.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlReferenceAcceleration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.floatingUpDownMaxSpeedZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.floatingUpDownMaxSpeedXY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.floatingUpDownRefSpeedZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.floatingUpDownRefSpeedXY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoStep7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextStep7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMaximumSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedXY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedXYMMSec)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxSpeedZMMSec)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReferenceSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefSpeedXY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceXYSpeedMMSec)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefSpeedZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceZSpeedMMSec)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAcceleration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemManualMoveControl3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeedType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlStep8)).EndInit();
			this.layoutControlStep8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkBoxZReferenceDriveDirectionInvert.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxYReferenceDriveDirectionInvert.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxXReferenceDriveDirectionInvert.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTextStep8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoStep8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceMoveButtonX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceMoveYButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceMoveZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbortButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReferenceMoveGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceMoveDirectionX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceMoveDirectionY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceMoveDirectionZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlStep9)).EndInit();
			this.layoutControlStep9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textBoxStartStopY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxStartStopZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.floatingUpDownStartStopSpeed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlJobAcceleration.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlJobAcceleration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAcceleration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMillingDrillingSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupStartStopSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartStopSpeedX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartStopSpeedY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartStopSpeedZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStep5MMSec)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStep5MMSec2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStep5MMSec3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSetDefaultSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoStep9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlStep10)).EndInit();
			this.layoutControlStep10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textBoxMachName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMachineFileName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoStep10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWarningTextStep10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlWizard)).EndInit();
			this.panelControlWizard.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.wizardControlMachine)).EndInit();
			this.wizardControlMachine.ResumeLayout(false);
			this.welcomeWizardPageWelcome.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlStep0)).EndInit();
			this.layoutControlStep0.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWelcomeText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWelcomeTextInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			this.wizardPageConnectToMach.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlStep1)).EndInit();
			this.layoutControlStep1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupStep1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoStep1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnectStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStep2TextLink)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			this.completionWizardPageFinish.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlStep11)).EndInit();
			this.layoutControlStep11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoStep11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
			this.wizardPageMachineAxislength.ResumeLayout(false);
			this.wizardPageMachResolution.ResumeLayout(false);
			this.wizardPageMachineMovingDirection.ResumeLayout(false);
			this.wizardPageMachFreeReferenceSwitches.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlStep5)).EndInit();
			this.layoutControlStep5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemManualMoveControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfoStep5)).EndInit();
			this.wizardPageMachReferenceInputs.ResumeLayout(false);
			this.wizardPageMachReferenceInputs.PerformLayout();
			this.wizardPageMachSpeeds.ResumeLayout(false);
			this.wizardPageMachReferenceDirection.ResumeLayout(false);
			this.wizardPageMachAcceleration.ResumeLayout(false);
			this.wizardPageSaveMachSettings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
