namespace De.Selmerex.NorraRia.Dialog.Camera
{
  partial class MarkerControl
  {
    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MarkerControl ) );
      this.simpleButtonStop = new DevExpress.XtraEditors.SimpleButton();
      this.panelControlCamera = new DevExpress.XtraEditors.PanelControl();
      this.checkEditStartFromCurrentPosition = new DevExpress.XtraEditors.CheckEdit();
      this.panelControlNav = new DevExpress.XtraEditors.PanelControl();
      this.checkEditSetManPos = new DevExpress.XtraEditors.CheckEdit();
      this.simpleButtonSetPos = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonStart = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlCamera)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditStartFromCurrentPosition.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlNav)).BeginInit();
      this.panelControlNav.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditSetManPos.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // simpleButtonStop
      // 
      resources.ApplyResources( this.simpleButtonStop, "simpleButtonStop" );
      this.simpleButtonStop.ImageOptions.ImageIndex = ((int)(resources.GetObject( "simpleButtonStop.ImageOptions.ImageIndex" )));
      this.simpleButtonStop.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject( "simpleButtonStop.ImageOptions.SvgImage" )));
      this.simpleButtonStop.Name = "simpleButtonStop";
      this.simpleButtonStop.Click += new System.EventHandler( this.simpleButtonStop_Click );
      // 
      // panelControlCamera
      // 
      resources.ApplyResources( this.panelControlCamera, "panelControlCamera" );
      this.panelControlCamera.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.panelControlCamera.Name = "panelControlCamera";
      // 
      // checkEditStartFromCurrentPosition
      // 
      resources.ApplyResources( this.checkEditStartFromCurrentPosition, "checkEditStartFromCurrentPosition" );
      this.checkEditStartFromCurrentPosition.Name = "checkEditStartFromCurrentPosition";
      this.checkEditStartFromCurrentPosition.Properties.AccessibleDescription = resources.GetString( "checkEditStartFromCurrentPosition.Properties.AccessibleDescription" );
      this.checkEditStartFromCurrentPosition.Properties.AccessibleName = resources.GetString( "checkEditStartFromCurrentPosition.Properties.AccessibleName" );
      this.checkEditStartFromCurrentPosition.Properties.AutoHeight = ((bool)(resources.GetObject( "checkEditStartFromCurrentPosition.Properties.AutoHeight" )));
      this.checkEditStartFromCurrentPosition.Properties.Caption = resources.GetString( "checkEditStartFromCurrentPosition.Properties.Caption" );
      this.checkEditStartFromCurrentPosition.Properties.DisplayValueChecked = resources.GetString( "checkEditStartFromCurrentPosition.Properties.DisplayValueChecked" );
      this.checkEditStartFromCurrentPosition.Properties.DisplayValueGrayed = resources.GetString( "checkEditStartFromCurrentPosition.Properties.DisplayValueGrayed" );
      this.checkEditStartFromCurrentPosition.Properties.DisplayValueUnchecked = resources.GetString( "checkEditStartFromCurrentPosition.Properties.DisplayValueUnchecked" );
      this.checkEditStartFromCurrentPosition.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject( "checkEditStartFromCurrentPosition.Properties.GlyphVerticalAlignment" )));
      // 
      // panelControlNav
      // 
      resources.ApplyResources( this.panelControlNav, "panelControlNav" );
      this.panelControlNav.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.panelControlNav.Controls.Add( this.checkEditSetManPos );
      this.panelControlNav.Controls.Add( this.simpleButtonSetPos );
      this.panelControlNav.Controls.Add( this.checkEditStartFromCurrentPosition );
      this.panelControlNav.Controls.Add( this.simpleButtonStart );
      this.panelControlNav.Controls.Add( this.simpleButtonStop );
      this.panelControlNav.Name = "panelControlNav";
      // 
      // checkEditSetManPos
      // 
      resources.ApplyResources( this.checkEditSetManPos, "checkEditSetManPos" );
      this.checkEditSetManPos.Name = "checkEditSetManPos";
      this.checkEditSetManPos.Properties.AccessibleDescription = resources.GetString( "checkEditSetManPos.Properties.AccessibleDescription" );
      this.checkEditSetManPos.Properties.AccessibleName = resources.GetString( "checkEditSetManPos.Properties.AccessibleName" );
      this.checkEditSetManPos.Properties.AutoHeight = ((bool)(resources.GetObject( "checkEditSetManPos.Properties.AutoHeight" )));
      this.checkEditSetManPos.Properties.Caption = resources.GetString( "checkEditSetManPos.Properties.Caption" );
      this.checkEditSetManPos.Properties.DisplayValueChecked = resources.GetString( "checkEditSetManPos.Properties.DisplayValueChecked" );
      this.checkEditSetManPos.Properties.DisplayValueGrayed = resources.GetString( "checkEditSetManPos.Properties.DisplayValueGrayed" );
      this.checkEditSetManPos.Properties.DisplayValueUnchecked = resources.GetString( "checkEditSetManPos.Properties.DisplayValueUnchecked" );
      this.checkEditSetManPos.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject( "checkEditSetManPos.Properties.GlyphVerticalAlignment" )));
      this.checkEditSetManPos.CheckedChanged += new System.EventHandler( this.checkEditSetManPos_CheckedChanged );
      // 
      // simpleButtonSetPos
      // 
      resources.ApplyResources( this.simpleButtonSetPos, "simpleButtonSetPos" );
      this.simpleButtonSetPos.ImageOptions.ImageIndex = ((int)(resources.GetObject( "simpleButtonSetPos.ImageOptions.ImageIndex" )));
      this.simpleButtonSetPos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject( "simpleButtonSetPos.ImageOptions.SvgImage" )));
      this.simpleButtonSetPos.Name = "simpleButtonSetPos";
      this.simpleButtonSetPos.Click += new System.EventHandler( this.simpleButtonSetPos_Click );
      // 
      // simpleButtonStart
      // 
      resources.ApplyResources( this.simpleButtonStart, "simpleButtonStart" );
      this.simpleButtonStart.ImageOptions.ImageIndex = ((int)(resources.GetObject( "simpleButtonStart.ImageOptions.ImageIndex" )));
      this.simpleButtonStart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject( "simpleButtonStart.ImageOptions.SvgImage" )));
      this.simpleButtonStart.Name = "simpleButtonStart";
      this.simpleButtonStart.Click += new System.EventHandler( this.simpleButtonStart_Click );
      // 
      // MarkerControl
      // 
      resources.ApplyResources( this, "$this" );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add( this.panelControlNav );
      this.Controls.Add( this.panelControlCamera );
      this.Name = "MarkerControl";
      ((System.ComponentModel.ISupportInitialize)(this.panelControlCamera)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditStartFromCurrentPosition.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlNav)).EndInit();
      this.panelControlNav.ResumeLayout( false );
      ((System.ComponentModel.ISupportInitialize)(this.checkEditSetManPos.Properties)).EndInit();
      this.ResumeLayout( false );

    }

    #endregion

    private DevExpress.XtraEditors.SimpleButton simpleButtonStop;
    private DevExpress.XtraEditors.PanelControl panelControlCamera;
    private DevExpress.XtraEditors.CheckEdit checkEditStartFromCurrentPosition;
    private DevExpress.XtraEditors.PanelControl panelControlNav;
    private DevExpress.XtraEditors.SimpleButton simpleButtonSetPos;
    private DevExpress.XtraEditors.CheckEdit checkEditSetManPos;
    private DevExpress.XtraEditors.SimpleButton simpleButtonStart;
  }
}
