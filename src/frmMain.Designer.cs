using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
namespace VC_Savegame_Editor
{
	public partial class frmMain : System.Windows.Forms.Form
	{
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.FájlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BetöltésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveFile1NotPresentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFile2NotPresentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFile3NotPresentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFile4NotPresentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFile5NotPresentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFile6NotPresentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFile7NotPresentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFile8NotPresentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MentésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveFile1NotPresentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFile2NotPresentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFile3NotPresentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFile4NotPresentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFile5NotPresentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFile6NotPresentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFile7NotPresentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFile8NotPresentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.SettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowPickupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowCarsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowWeaponPickupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ReadCoordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PickupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripComboBox2 = new System.Windows.Forms.ToolStripComboBox();
            this.VehiclesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CustomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WeaponsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.Button1 = new System.Windows.Forms.Button();
            this.pnlAssets = new System.Windows.Forms.Panel();
            this.lstAssets = new System.Windows.Forms.ListBox();
            this.numAssetDailyMoney = new System.Windows.Forms.NumericUpDown();
            this.numAssetMaxMoney = new System.Windows.Forms.NumericUpDown();
            this.lblAssets = new System.Windows.Forms.Label();
            this.cboGangCar = new System.Windows.Forms.ComboBox();
            this.lstGangs = new System.Windows.Forms.ListBox();
            this.lblGangs = new System.Windows.Forms.Label();
            this.cboGangWeapon = new System.Windows.Forms.ComboBox();
            this.numHealth = new System.Windows.Forms.NumericUpDown();
            this.lblHealth = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.numMoney = new System.Windows.Forms.NumericUpDown();
            this.lblWeather = new System.Windows.Forms.Label();
            this.cboWeather = new System.Windows.Forms.ComboBox();
            this.lblModDate = new System.Windows.Forms.Label();
            this.lblModified = new System.Windows.Forms.Label();
            this.timeVC = new System.Windows.Forms.DateTimePicker();
            this.lblTime = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblMissionName = new System.Windows.Forms.Label();
            this.tabWeapons = new System.Windows.Forms.TabPage();
            this.chkKnuckle = new System.Windows.Forms.CheckBox();
            this.tabPickups = new System.Windows.Forms.TabPage();
            this.lblFound = new System.Windows.Forms.Label();
            this.cboFilter = new System.Windows.Forms.ComboBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.dgvPickups = new System.Windows.Forms.DataGridView();
            this.PickupType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CoordX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CoordY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CoordZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabParkingCars = new System.Windows.Forms.TabPage();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAddVehicle = new System.Windows.Forms.Button();
            this.dgvVehicles = new System.Windows.Forms.DataGridView();
            this.DataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colColor1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colColor2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDoor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOwner = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAvailable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.VehicleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvVehicleAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabGarages = new System.Windows.Forms.TabPage();
            this.pnlGarageCarAttribs = new System.Windows.Forms.Panel();
            this.lblAngle2 = new System.Windows.Forms.Label();
            this.cboRadios = new System.Windows.Forms.ComboBox();
            this.chkExplosionproof = new System.Windows.Forms.CheckBox();
            this.chkFireproof = new System.Windows.Forms.CheckBox();
            this.ListBox1 = new System.Windows.Forms.ListBox();
            this.chkDamageproof = new System.Windows.Forms.CheckBox();
            this.chkBulletproof = new System.Windows.Forms.CheckBox();
            this.picCarColor1 = new System.Windows.Forms.PictureBox();
            this.picCarColor2 = new System.Windows.Forms.PictureBox();
            this.lblLoc = new System.Windows.Forms.Label();
            this.lblAngle = new System.Windows.Forms.Label();
            this.cboGarageCar = new System.Windows.Forms.ComboBox();
            this.tvwGarages = new System.Windows.Forms.TreeView();
            this.ListBox2 = new System.Windows.Forms.ListBox();
            this.tabWeaponPickups = new System.Windows.Forms.TabPage();
            this.dgvWeapons = new System.Windows.Forms.DataGridView();
            this.DataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ammo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.picLoadOtherFile = new System.Windows.Forms.PictureBox();
            this.ttMain = new System.Windows.Forms.ToolTip(this.components);
            this.tmrViceAnimator = new System.Windows.Forms.Timer(this.components);
            this.tmrFade = new System.Windows.Forms.Timer(this.components);
            this.Weapon9 = new VC_Savegame_Editor.Weapon();
            this.Weapon8 = new VC_Savegame_Editor.Weapon();
            this.Weapon7 = new VC_Savegame_Editor.Weapon();
            this.Weapon6 = new VC_Savegame_Editor.Weapon();
            this.Weapon5 = new VC_Savegame_Editor.Weapon();
            this.Weapon4 = new VC_Savegame_Editor.Weapon();
            this.Weapon3 = new VC_Savegame_Editor.Weapon();
            this.Weapon2 = new VC_Savegame_Editor.Weapon();
            this.Weapon1 = new VC_Savegame_Editor.Weapon();
            this.mnuMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.pnlAssets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.numAssetDailyMoney).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.numAssetMaxMoney).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.numHealth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.numMoney).BeginInit();
            this.tabWeapons.SuspendLayout();
            this.tabPickups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvPickups).BeginInit();
            this.tabParkingCars.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvVehicles).BeginInit();
            this.tabGarages.SuspendLayout();
            this.pnlGarageCarAttribs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picCarColor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picCarColor2).BeginInit();
            this.tabWeaponPickups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvWeapons).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.picLoadOtherFile).BeginInit();
            this.SuspendLayout();
            //mnuMain
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.FájlToolStripMenuItem,
                this.MapToolStripMenuItem,
                this.FilterToolStripMenuItem,
                this.HelpToolStripMenuItem
            });
            resources.ApplyResources(this.mnuMain, "mnuMain");
            this.mnuMain.Name = "mnuMain";
            //FájlToolStripMenuItem
            this.FájlToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.BetöltésToolStripMenuItem,
                this.MentésToolStripMenuItem,
                this.ToolStripSeparator5,
                this.SettingsToolStripMenuItem,
                this.ToolStripSeparator1,
                this.ExitToolStripMenuItem
            });
            this.FájlToolStripMenuItem.Name = "FájlToolStripMenuItem";
            resources.ApplyResources(this.FájlToolStripMenuItem, "FájlToolStripMenuItem");
            //BetöltésToolStripMenuItem
            this.BetöltésToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.OpenFileToolStripMenuItem,
                this.ReloadToolStripMenuItem,
                this.ToolStripSeparator2,
                this.SaveFile1NotPresentToolStripMenuItem,
                this.SaveFile2NotPresentToolStripMenuItem,
                this.SaveFile3NotPresentToolStripMenuItem,
                this.SaveFile4NotPresentToolStripMenuItem,
                this.SaveFile5NotPresentToolStripMenuItem,
                this.SaveFile6NotPresentToolStripMenuItem,
                this.SaveFile7NotPresentToolStripMenuItem,
                this.SaveFile8NotPresentToolStripMenuItem
            });
            this.BetöltésToolStripMenuItem.Name = "BetöltésToolStripMenuItem";
            resources.ApplyResources(this.BetöltésToolStripMenuItem, "BetöltésToolStripMenuItem");
            //OpenFileToolStripMenuItem
            this.OpenFileToolStripMenuItem.Name = "OpenFileToolStripMenuItem";
            this.OpenFileToolStripMenuItem.Click += OpenFileToolStripMenuItem_Click;
            resources.ApplyResources(this.OpenFileToolStripMenuItem, "OpenFileToolStripMenuItem");
            //ReloadToolStripMenuItem
            this.ReloadToolStripMenuItem.Name = "ReloadToolStripMenuItem";
            resources.ApplyResources(this.ReloadToolStripMenuItem, "ReloadToolStripMenuItem");
            //ToolStripSeparator2
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            resources.ApplyResources(this.ToolStripSeparator2, "ToolStripSeparator2");
            //SaveFile1NotPresentToolStripMenuItem
            resources.ApplyResources(this.SaveFile1NotPresentToolStripMenuItem, "SaveFile1NotPresentToolStripMenuItem");
            this.SaveFile1NotPresentToolStripMenuItem.Name = "SaveFile1NotPresentToolStripMenuItem";
            //SaveFile2NotPresentToolStripMenuItem
            resources.ApplyResources(this.SaveFile2NotPresentToolStripMenuItem, "SaveFile2NotPresentToolStripMenuItem");
            this.SaveFile2NotPresentToolStripMenuItem.Name = "SaveFile2NotPresentToolStripMenuItem";
            //SaveFile3NotPresentToolStripMenuItem
            resources.ApplyResources(this.SaveFile3NotPresentToolStripMenuItem, "SaveFile3NotPresentToolStripMenuItem");
            this.SaveFile3NotPresentToolStripMenuItem.Name = "SaveFile3NotPresentToolStripMenuItem";
            //SaveFile4NotPresentToolStripMenuItem
            resources.ApplyResources(this.SaveFile4NotPresentToolStripMenuItem, "SaveFile4NotPresentToolStripMenuItem");
            this.SaveFile4NotPresentToolStripMenuItem.Name = "SaveFile4NotPresentToolStripMenuItem";
            //SaveFile5NotPresentToolStripMenuItem
            resources.ApplyResources(this.SaveFile5NotPresentToolStripMenuItem, "SaveFile5NotPresentToolStripMenuItem");
            this.SaveFile5NotPresentToolStripMenuItem.Name = "SaveFile5NotPresentToolStripMenuItem";
            //SaveFile6NotPresentToolStripMenuItem
            resources.ApplyResources(this.SaveFile6NotPresentToolStripMenuItem, "SaveFile6NotPresentToolStripMenuItem");
            this.SaveFile6NotPresentToolStripMenuItem.Name = "SaveFile6NotPresentToolStripMenuItem";
            //SaveFile7NotPresentToolStripMenuItem
            resources.ApplyResources(this.SaveFile7NotPresentToolStripMenuItem, "SaveFile7NotPresentToolStripMenuItem");
            this.SaveFile7NotPresentToolStripMenuItem.Name = "SaveFile7NotPresentToolStripMenuItem";
            //SaveFile8NotPresentToolStripMenuItem
            resources.ApplyResources(this.SaveFile8NotPresentToolStripMenuItem, "SaveFile8NotPresentToolStripMenuItem");
            this.SaveFile8NotPresentToolStripMenuItem.Name = "SaveFile8NotPresentToolStripMenuItem";
            //MentésToolStripMenuItem
            this.MentésToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.SaveToolStripMenuItem,
                this.SaveAsToolStripMenuItem,
                this.ToolStripSeparator3,
                this.SaveFile1NotPresentToolStripMenuItem1,
                this.SaveFile2NotPresentToolStripMenuItem1,
                this.SaveFile3NotPresentToolStripMenuItem1,
                this.SaveFile4NotPresentToolStripMenuItem1,
                this.SaveFile5NotPresentToolStripMenuItem1,
                this.SaveFile6NotPresentToolStripMenuItem1,
                this.SaveFile7NotPresentToolStripMenuItem1,
                this.SaveFile8NotPresentToolStripMenuItem1
            });
            this.MentésToolStripMenuItem.Name = "MentésToolStripMenuItem";
            resources.ApplyResources(this.MentésToolStripMenuItem, "MentésToolStripMenuItem");
            //SaveToolStripMenuItem
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            resources.ApplyResources(this.SaveToolStripMenuItem, "SaveToolStripMenuItem");
            //SaveAsToolStripMenuItem
            this.SaveAsToolStripMenuItem.Name = "SaveAsToolStripMenuItem";
            this.SaveAsToolStripMenuItem.Click += SaveAsToolStripMenuItem_Click;
            resources.ApplyResources(this.SaveAsToolStripMenuItem, "SaveAsToolStripMenuItem");
            //ToolStripSeparator3
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            resources.ApplyResources(this.ToolStripSeparator3, "ToolStripSeparator3");
            //SaveFile1NotPresentToolStripMenuItem1
            this.SaveFile1NotPresentToolStripMenuItem1.Name = "SaveFile1NotPresentToolStripMenuItem1";
            resources.ApplyResources(this.SaveFile1NotPresentToolStripMenuItem1, "SaveFile1NotPresentToolStripMenuItem1");
            //SaveFile2NotPresentToolStripMenuItem1
            this.SaveFile2NotPresentToolStripMenuItem1.Name = "SaveFile2NotPresentToolStripMenuItem1";
            resources.ApplyResources(this.SaveFile2NotPresentToolStripMenuItem1, "SaveFile2NotPresentToolStripMenuItem1");
            //SaveFile3NotPresentToolStripMenuItem1
            this.SaveFile3NotPresentToolStripMenuItem1.Name = "SaveFile3NotPresentToolStripMenuItem1";
            resources.ApplyResources(this.SaveFile3NotPresentToolStripMenuItem1, "SaveFile3NotPresentToolStripMenuItem1");
            //SaveFile4NotPresentToolStripMenuItem1
            this.SaveFile4NotPresentToolStripMenuItem1.Name = "SaveFile4NotPresentToolStripMenuItem1";
            resources.ApplyResources(this.SaveFile4NotPresentToolStripMenuItem1, "SaveFile4NotPresentToolStripMenuItem1");
            //SaveFile5NotPresentToolStripMenuItem1
            this.SaveFile5NotPresentToolStripMenuItem1.Name = "SaveFile5NotPresentToolStripMenuItem1";
            resources.ApplyResources(this.SaveFile5NotPresentToolStripMenuItem1, "SaveFile5NotPresentToolStripMenuItem1");
            //SaveFile6NotPresentToolStripMenuItem1
            this.SaveFile6NotPresentToolStripMenuItem1.Name = "SaveFile6NotPresentToolStripMenuItem1";
            resources.ApplyResources(this.SaveFile6NotPresentToolStripMenuItem1, "SaveFile6NotPresentToolStripMenuItem1");
            //SaveFile7NotPresentToolStripMenuItem1
            this.SaveFile7NotPresentToolStripMenuItem1.Name = "SaveFile7NotPresentToolStripMenuItem1";
            resources.ApplyResources(this.SaveFile7NotPresentToolStripMenuItem1, "SaveFile7NotPresentToolStripMenuItem1");
            //SaveFile8NotPresentToolStripMenuItem1
            this.SaveFile8NotPresentToolStripMenuItem1.Name = "SaveFile8NotPresentToolStripMenuItem1";
            resources.ApplyResources(this.SaveFile8NotPresentToolStripMenuItem1, "SaveFile8NotPresentToolStripMenuItem1");
            //ToolStripSeparator5
            this.ToolStripSeparator5.Name = "ToolStripSeparator5";
            resources.ApplyResources(this.ToolStripSeparator5, "ToolStripSeparator5");
            //SettingsToolStripMenuItem
            this.SettingsToolStripMenuItem.Name = "SettingsToolStripMenuItem";
            resources.ApplyResources(this.SettingsToolStripMenuItem, "SettingsToolStripMenuItem");
            //ToolStripSeparator1
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            resources.ApplyResources(this.ToolStripSeparator1, "ToolStripSeparator1");
            //ExitToolStripMenuItem
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Click += ExitToolStripMenuItem_Click;
            resources.ApplyResources(this.ExitToolStripMenuItem, "ExitToolStripMenuItem");
            //MapToolStripMenuItem
            this.MapToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ShowPickupsToolStripMenuItem,
                this.ShowCarsToolStripMenuItem,
                this.ShowWeaponPickupsToolStripMenuItem,
                this.ToolStripSeparator4,
                this.ReadCoordsToolStripMenuItem
            });
            this.MapToolStripMenuItem.Name = "MapToolStripMenuItem";
            resources.ApplyResources(this.MapToolStripMenuItem, "MapToolStripMenuItem");
            //ShowPickupsToolStripMenuItem
            this.ShowPickupsToolStripMenuItem.Name = "ShowPickupsToolStripMenuItem";
            resources.ApplyResources(this.ShowPickupsToolStripMenuItem, "ShowPickupsToolStripMenuItem");
            //ShowCarsToolStripMenuItem
            this.ShowCarsToolStripMenuItem.Name = "ShowCarsToolStripMenuItem";
            resources.ApplyResources(this.ShowCarsToolStripMenuItem, "ShowCarsToolStripMenuItem");
            //ShowWeaponPickupsToolStripMenuItem
            this.ShowWeaponPickupsToolStripMenuItem.Name = "ShowWeaponPickupsToolStripMenuItem";
            resources.ApplyResources(this.ShowWeaponPickupsToolStripMenuItem, "ShowWeaponPickupsToolStripMenuItem");
            //ToolStripSeparator4
            this.ToolStripSeparator4.Name = "ToolStripSeparator4";
            resources.ApplyResources(this.ToolStripSeparator4, "ToolStripSeparator4");
            //ReadCoordsToolStripMenuItem
            this.ReadCoordsToolStripMenuItem.Name = "ReadCoordsToolStripMenuItem";
            resources.ApplyResources(this.ReadCoordsToolStripMenuItem, "ReadCoordsToolStripMenuItem");
            //FilterToolStripMenuItem
            this.FilterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.PickupsToolStripMenuItem,
                this.VehiclesToolStripMenuItem,
                this.WeaponsToolStripMenuItem
            });
            this.FilterToolStripMenuItem.Name = "FilterToolStripMenuItem";
            resources.ApplyResources(this.FilterToolStripMenuItem, "FilterToolStripMenuItem");
            //PickupsToolStripMenuItem
            this.PickupsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripComboBox2 });
            this.PickupsToolStripMenuItem.Name = "PickupsToolStripMenuItem";
            resources.ApplyResources(this.PickupsToolStripMenuItem, "PickupsToolStripMenuItem");
            //ToolStripComboBox2
            this.ToolStripComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ToolStripComboBox2, "ToolStripComboBox2");
            this.ToolStripComboBox2.Items.AddRange(new object[] {
                resources.GetString("ToolStripComboBox2.Items"),
                resources.GetString("ToolStripComboBox2.Items1"),
                resources.GetString("ToolStripComboBox2.Items2"),
                resources.GetString("ToolStripComboBox2.Items3"),
                resources.GetString("ToolStripComboBox2.Items4"),
                resources.GetString("ToolStripComboBox2.Items5")
            });
            this.ToolStripComboBox2.Name = "ToolStripComboBox2";
            //VehiclesToolStripMenuItem
            this.VehiclesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ShowAllToolStripMenuItem,
                this.CustomToolStripMenuItem
            });
            this.VehiclesToolStripMenuItem.Name = "VehiclesToolStripMenuItem";
            resources.ApplyResources(this.VehiclesToolStripMenuItem, "VehiclesToolStripMenuItem");
            //ShowAllToolStripMenuItem
            this.ShowAllToolStripMenuItem.Name = "ShowAllToolStripMenuItem";
            resources.ApplyResources(this.ShowAllToolStripMenuItem, "ShowAllToolStripMenuItem");
            //CustomToolStripMenuItem
            this.CustomToolStripMenuItem.Name = "CustomToolStripMenuItem";
            resources.ApplyResources(this.CustomToolStripMenuItem, "CustomToolStripMenuItem");
            //WeaponsToolStripMenuItem
            this.WeaponsToolStripMenuItem.Name = "WeaponsToolStripMenuItem";
            resources.ApplyResources(this.WeaponsToolStripMenuItem, "WeaponsToolStripMenuItem");
            //HelpToolStripMenuItem
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.AboutToolStripMenuItem });
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            resources.ApplyResources(this.HelpToolStripMenuItem, "HelpToolStripMenuItem");
            //AboutToolStripMenuItem
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            resources.ApplyResources(this.AboutToolStripMenuItem, "AboutToolStripMenuItem");
            //tabMain
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.Controls.Add(this.tabGeneral);
            this.tabMain.Controls.Add(this.tabWeapons);
            this.tabMain.Controls.Add(this.tabPickups);
            this.tabMain.Controls.Add(this.tabParkingCars);
            this.tabMain.Controls.Add(this.tabGarages);
            this.tabMain.Controls.Add(this.tabWeaponPickups);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            //tabGeneral
            this.tabGeneral.Controls.Add(this.Button1);
            this.tabGeneral.Controls.Add(this.pnlAssets);
            this.tabGeneral.Controls.Add(this.lblAssets);
            this.tabGeneral.Controls.Add(this.cboGangCar);
            this.tabGeneral.Controls.Add(this.lstGangs);
            this.tabGeneral.Controls.Add(this.lblGangs);
            this.tabGeneral.Controls.Add(this.cboGangWeapon);
            this.tabGeneral.Controls.Add(this.numHealth);
            this.tabGeneral.Controls.Add(this.lblHealth);
            this.tabGeneral.Controls.Add(this.lblMoney);
            this.tabGeneral.Controls.Add(this.numMoney);
            this.tabGeneral.Controls.Add(this.lblWeather);
            this.tabGeneral.Controls.Add(this.cboWeather);
            this.tabGeneral.Controls.Add(this.lblModDate);
            this.tabGeneral.Controls.Add(this.lblModified);
            this.tabGeneral.Controls.Add(this.timeVC);
            this.tabGeneral.Controls.Add(this.lblTime);
            this.tabGeneral.Controls.Add(this.txtName);
            this.tabGeneral.Controls.Add(this.lblMissionName);
            resources.ApplyResources(this.tabGeneral, "tabGeneral");
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.UseVisualStyleBackColor = true;
            //Button1
            resources.ApplyResources(this.Button1, "Button1");
            this.Button1.Name = "Button1";
            this.Button1.UseVisualStyleBackColor = true;
            //pnlAssets
            this.pnlAssets.Controls.Add(this.lstAssets);
            this.pnlAssets.Controls.Add(this.numAssetDailyMoney);
            this.pnlAssets.Controls.Add(this.numAssetMaxMoney);
            resources.ApplyResources(this.pnlAssets, "pnlAssets");
            this.pnlAssets.Name = "pnlAssets";
            //lstAssets
            this.lstAssets.FormattingEnabled = true;
            resources.ApplyResources(this.lstAssets, "lstAssets");
            this.lstAssets.Name = "lstAssets";
            //numAssetDailyMoney
            resources.ApplyResources(this.numAssetDailyMoney, "numAssetDailyMoney");
            this.numAssetDailyMoney.Maximum = new decimal(new int[] {
                30000,
                0,
                0,
                0
            });
            this.numAssetDailyMoney.Name = "numAssetDailyMoney";
            this.ttMain.SetToolTip(this.numAssetDailyMoney, resources.GetString("numAssetDailyMoney.ToolTip"));
            //numAssetMaxMoney
            resources.ApplyResources(this.numAssetMaxMoney, "numAssetMaxMoney");
            this.numAssetMaxMoney.Maximum = new decimal(new int[] {
                100000,
                0,
                0,
                0
            });
            this.numAssetMaxMoney.Name = "numAssetMaxMoney";
            this.ttMain.SetToolTip(this.numAssetMaxMoney, resources.GetString("numAssetMaxMoney.ToolTip"));
            //lblAssets
            resources.ApplyResources(this.lblAssets, "lblAssets");
            this.lblAssets.Name = "lblAssets";
            //cboGangCar
            this.cboGangCar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGangCar.FormattingEnabled = true;
            this.cboGangCar.Items.AddRange(new object[] {
                resources.GetString("cboGangCar.Items"),
                resources.GetString("cboGangCar.Items1"),
                resources.GetString("cboGangCar.Items2"),
                resources.GetString("cboGangCar.Items3"),
                resources.GetString("cboGangCar.Items4"),
                resources.GetString("cboGangCar.Items5"),
                resources.GetString("cboGangCar.Items6"),
                resources.GetString("cboGangCar.Items7"),
                resources.GetString("cboGangCar.Items8"),
                resources.GetString("cboGangCar.Items9"),
                resources.GetString("cboGangCar.Items10"),
                resources.GetString("cboGangCar.Items11"),
                resources.GetString("cboGangCar.Items12"),
                resources.GetString("cboGangCar.Items13"),
                resources.GetString("cboGangCar.Items14"),
                resources.GetString("cboGangCar.Items15"),
                resources.GetString("cboGangCar.Items16"),
                resources.GetString("cboGangCar.Items17"),
                resources.GetString("cboGangCar.Items18"),
                resources.GetString("cboGangCar.Items19"),
                resources.GetString("cboGangCar.Items20"),
                resources.GetString("cboGangCar.Items21"),
                resources.GetString("cboGangCar.Items22"),
                resources.GetString("cboGangCar.Items23"),
                resources.GetString("cboGangCar.Items24"),
                resources.GetString("cboGangCar.Items25"),
                resources.GetString("cboGangCar.Items26"),
                resources.GetString("cboGangCar.Items27"),
                resources.GetString("cboGangCar.Items28"),
                resources.GetString("cboGangCar.Items29"),
                resources.GetString("cboGangCar.Items30"),
                resources.GetString("cboGangCar.Items31"),
                resources.GetString("cboGangCar.Items32"),
                resources.GetString("cboGangCar.Items33"),
                resources.GetString("cboGangCar.Items34"),
                resources.GetString("cboGangCar.Items35"),
                resources.GetString("cboGangCar.Items36"),
                resources.GetString("cboGangCar.Items37"),
                resources.GetString("cboGangCar.Items38"),
                resources.GetString("cboGangCar.Items39"),
                resources.GetString("cboGangCar.Items40"),
                resources.GetString("cboGangCar.Items41"),
                resources.GetString("cboGangCar.Items42"),
                resources.GetString("cboGangCar.Items43"),
                resources.GetString("cboGangCar.Items44"),
                resources.GetString("cboGangCar.Items45"),
                resources.GetString("cboGangCar.Items46"),
                resources.GetString("cboGangCar.Items47"),
                resources.GetString("cboGangCar.Items48"),
                resources.GetString("cboGangCar.Items49"),
                resources.GetString("cboGangCar.Items50"),
                resources.GetString("cboGangCar.Items51"),
                resources.GetString("cboGangCar.Items52"),
                resources.GetString("cboGangCar.Items53"),
                resources.GetString("cboGangCar.Items54"),
                resources.GetString("cboGangCar.Items55"),
                resources.GetString("cboGangCar.Items56"),
                resources.GetString("cboGangCar.Items57"),
                resources.GetString("cboGangCar.Items58"),
                resources.GetString("cboGangCar.Items59"),
                resources.GetString("cboGangCar.Items60"),
                resources.GetString("cboGangCar.Items61"),
                resources.GetString("cboGangCar.Items62"),
                resources.GetString("cboGangCar.Items63"),
                resources.GetString("cboGangCar.Items64"),
                resources.GetString("cboGangCar.Items65"),
                resources.GetString("cboGangCar.Items66"),
                resources.GetString("cboGangCar.Items67"),
                resources.GetString("cboGangCar.Items68"),
                resources.GetString("cboGangCar.Items69"),
                resources.GetString("cboGangCar.Items70"),
                resources.GetString("cboGangCar.Items71"),
                resources.GetString("cboGangCar.Items72"),
                resources.GetString("cboGangCar.Items73"),
                resources.GetString("cboGangCar.Items74"),
                resources.GetString("cboGangCar.Items75"),
                resources.GetString("cboGangCar.Items76"),
                resources.GetString("cboGangCar.Items77"),
                resources.GetString("cboGangCar.Items78"),
                resources.GetString("cboGangCar.Items79"),
                resources.GetString("cboGangCar.Items80"),
                resources.GetString("cboGangCar.Items81"),
                resources.GetString("cboGangCar.Items82"),
                resources.GetString("cboGangCar.Items83"),
                resources.GetString("cboGangCar.Items84"),
                resources.GetString("cboGangCar.Items85"),
                resources.GetString("cboGangCar.Items86"),
                resources.GetString("cboGangCar.Items87"),
                resources.GetString("cboGangCar.Items88"),
                resources.GetString("cboGangCar.Items89"),
                resources.GetString("cboGangCar.Items90"),
                resources.GetString("cboGangCar.Items91"),
                resources.GetString("cboGangCar.Items92"),
                resources.GetString("cboGangCar.Items93"),
                resources.GetString("cboGangCar.Items94"),
                resources.GetString("cboGangCar.Items95"),
                resources.GetString("cboGangCar.Items96"),
                resources.GetString("cboGangCar.Items97"),
                resources.GetString("cboGangCar.Items98"),
                resources.GetString("cboGangCar.Items99"),
                resources.GetString("cboGangCar.Items100"),
                resources.GetString("cboGangCar.Items101"),
                resources.GetString("cboGangCar.Items102"),
                resources.GetString("cboGangCar.Items103"),
                resources.GetString("cboGangCar.Items104")
            });
            resources.ApplyResources(this.cboGangCar, "cboGangCar");
            this.cboGangCar.Name = "cboGangCar";
            //lstGangs
            this.lstGangs.FormattingEnabled = true;
            this.lstGangs.Items.AddRange(new object[] {
                resources.GetString("lstGangs.Items"),
                resources.GetString("lstGangs.Items1"),
                resources.GetString("lstGangs.Items2"),
                resources.GetString("lstGangs.Items3"),
                resources.GetString("lstGangs.Items4"),
                resources.GetString("lstGangs.Items5"),
                resources.GetString("lstGangs.Items6")
            });
            resources.ApplyResources(this.lstGangs, "lstGangs");
            this.lstGangs.Name = "lstGangs";
            //lblGangs
            resources.ApplyResources(this.lblGangs, "lblGangs");
            this.lblGangs.Name = "lblGangs";
            //cboGangWeapon
            this.cboGangWeapon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGangWeapon.FormattingEnabled = true;
            this.cboGangWeapon.Items.AddRange(new object[] {
                resources.GetString("cboGangWeapon.Items"),
                resources.GetString("cboGangWeapon.Items1"),
                resources.GetString("cboGangWeapon.Items2"),
                resources.GetString("cboGangWeapon.Items3"),
                resources.GetString("cboGangWeapon.Items4"),
                resources.GetString("cboGangWeapon.Items5"),
                resources.GetString("cboGangWeapon.Items6"),
                resources.GetString("cboGangWeapon.Items7"),
                resources.GetString("cboGangWeapon.Items8"),
                resources.GetString("cboGangWeapon.Items9"),
                resources.GetString("cboGangWeapon.Items10"),
                resources.GetString("cboGangWeapon.Items11"),
                resources.GetString("cboGangWeapon.Items12"),
                resources.GetString("cboGangWeapon.Items13"),
                resources.GetString("cboGangWeapon.Items14"),
                resources.GetString("cboGangWeapon.Items15"),
                resources.GetString("cboGangWeapon.Items16"),
                resources.GetString("cboGangWeapon.Items17"),
                resources.GetString("cboGangWeapon.Items18"),
                resources.GetString("cboGangWeapon.Items19"),
                resources.GetString("cboGangWeapon.Items20"),
                resources.GetString("cboGangWeapon.Items21"),
                resources.GetString("cboGangWeapon.Items22"),
                resources.GetString("cboGangWeapon.Items23"),
                resources.GetString("cboGangWeapon.Items24"),
                resources.GetString("cboGangWeapon.Items25"),
                resources.GetString("cboGangWeapon.Items26"),
                resources.GetString("cboGangWeapon.Items27"),
                resources.GetString("cboGangWeapon.Items28"),
                resources.GetString("cboGangWeapon.Items29"),
                resources.GetString("cboGangWeapon.Items30"),
                resources.GetString("cboGangWeapon.Items31"),
                resources.GetString("cboGangWeapon.Items32")
            });
            resources.ApplyResources(this.cboGangWeapon, "cboGangWeapon");
            this.cboGangWeapon.Name = "cboGangWeapon";
            //numHealth
            resources.ApplyResources(this.numHealth, "numHealth");
            this.numHealth.Maximum = new decimal(new int[] {
                200,
                0,
                0,
                0
            });
            this.numHealth.Name = "numHealth";
            //lblHealth
            resources.ApplyResources(this.lblHealth, "lblHealth");
            this.lblHealth.Name = "lblHealth";
            //lblMoney
            resources.ApplyResources(this.lblMoney, "lblMoney");
            this.lblMoney.Name = "lblMoney";
            //numMoney
            resources.ApplyResources(this.numMoney, "numMoney");
            this.numMoney.Maximum = new decimal(new int[] {
                2147483646,
                0,
                0,
                0
            });
            this.numMoney.Name = "numMoney";
            //lblWeather
            resources.ApplyResources(this.lblWeather, "lblWeather");
            this.lblWeather.Name = "lblWeather";
            //cboWeather
            this.cboWeather.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWeather.FormattingEnabled = true;
            this.cboWeather.Items.AddRange(new object[] {
                resources.GetString("cboWeather.Items"),
                resources.GetString("cboWeather.Items1"),
                resources.GetString("cboWeather.Items2"),
                resources.GetString("cboWeather.Items3"),
                resources.GetString("cboWeather.Items4"),
                resources.GetString("cboWeather.Items5"),
                resources.GetString("cboWeather.Items6")
            });
            resources.ApplyResources(this.cboWeather, "cboWeather");
            this.cboWeather.Name = "cboWeather";
            //lblModDate
            resources.ApplyResources(this.lblModDate, "lblModDate");
            this.lblModDate.Name = "lblModDate";
            //lblModified
            resources.ApplyResources(this.lblModified, "lblModified");
            this.lblModified.Name = "lblModified";
            //timeVC
            resources.ApplyResources(this.timeVC, "timeVC");
            this.timeVC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeVC.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.timeVC.Name = "timeVC";
            this.timeVC.ShowUpDown = true;
            this.timeVC.Value = new System.DateTime(2010, 6, 23, 10, 0, 0, 0);
            //lblTime
            resources.ApplyResources(this.lblTime, "lblTime");
            this.lblTime.Name = "lblTime";
            //txtName
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            //lblMissionName
            resources.ApplyResources(this.lblMissionName, "lblMissionName");
            this.lblMissionName.Name = "lblMissionName";
            //tabWeapons
            this.tabWeapons.Controls.Add(this.Weapon9);
            this.tabWeapons.Controls.Add(this.Weapon8);
            this.tabWeapons.Controls.Add(this.Weapon7);
            this.tabWeapons.Controls.Add(this.Weapon6);
            this.tabWeapons.Controls.Add(this.Weapon5);
            this.tabWeapons.Controls.Add(this.Weapon4);
            this.tabWeapons.Controls.Add(this.Weapon3);
            this.tabWeapons.Controls.Add(this.Weapon2);
            this.tabWeapons.Controls.Add(this.Weapon1);
            this.tabWeapons.Controls.Add(this.chkKnuckle);
            resources.ApplyResources(this.tabWeapons, "tabWeapons");
            this.tabWeapons.Name = "tabWeapons";
            this.tabWeapons.UseVisualStyleBackColor = true;
            //chkKnuckle
            resources.ApplyResources(this.chkKnuckle, "chkKnuckle");
            this.chkKnuckle.Name = "chkKnuckle";
            this.chkKnuckle.UseVisualStyleBackColor = true;
            //tabPickups
            this.tabPickups.Controls.Add(this.lblFound);
            this.tabPickups.Controls.Add(this.cboFilter);
            this.tabPickups.Controls.Add(this.lblFilter);
            this.tabPickups.Controls.Add(this.dgvPickups);
            resources.ApplyResources(this.tabPickups, "tabPickups");
            this.tabPickups.Name = "tabPickups";
            this.tabPickups.UseVisualStyleBackColor = true;
            //lblFound
            resources.ApplyResources(this.lblFound, "lblFound");
            this.lblFound.Name = "lblFound";
            //cboFilter
            this.cboFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilter.FormattingEnabled = true;
            this.cboFilter.Items.AddRange(new object[] { resources.GetString("cboFilter.Items") });
            resources.ApplyResources(this.cboFilter, "cboFilter");
            this.cboFilter.Name = "cboFilter";
            this.cboFilter.SelectedIndexChanged += cboFilter_SelectedIndexChanged;
            //lblFilter
            resources.ApplyResources(this.lblFilter, "lblFilter");
            this.lblFilter.Name = "lblFilter";
            //dgvPickups
            this.dgvPickups.AllowUserToAddRows = false;
            this.dgvPickups.AllowUserToDeleteRows = false;
            this.dgvPickups.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvPickups, "dgvPickups");
            this.dgvPickups.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvPickups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPickups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.PickupType,
                this.CoordX,
                this.CoordY,
                this.CoordZ
            });
            this.dgvPickups.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvPickups.Name = "dgvPickups";

            this.PickupType.DataPropertyName = "PType";
            resources.ApplyResources(this.PickupType, "PickupType");
            this.PickupType.Name = "PickupType";
            this.PickupType.ReadOnly = true;
            this.PickupType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CoordX.DataPropertyName = "CoordX";
            resources.ApplyResources(this.CoordX, "CoordX");
            this.CoordX.Name = "CoordX";
            this.CoordY.DataPropertyName = "CoordY";
            resources.ApplyResources(this.CoordY, "CoordY");
            this.CoordY.Name = "CoordY";
            this.CoordZ.DataPropertyName = "CoordZ";
            resources.ApplyResources(this.CoordZ, "CoordZ");
            this.CoordZ.Name = "CoordZ";
            //tabParkingCars
            this.tabParkingCars.Controls.Add(this.btnDelete);
            this.tabParkingCars.Controls.Add(this.btnAddVehicle);
            this.tabParkingCars.Controls.Add(this.dgvVehicles);
            resources.ApplyResources(this.tabParkingCars, "tabParkingCars");
            this.tabParkingCars.Name = "tabParkingCars";
            this.tabParkingCars.UseVisualStyleBackColor = true;
            //btnDelete
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            //btnAddVehicle
            resources.ApplyResources(this.btnAddVehicle, "btnAddVehicle");
            this.btnAddVehicle.Name = "btnAddVehicle";
            this.btnAddVehicle.UseVisualStyleBackColor = true;
            //dgvVehicles
            this.dgvVehicles.AllowUserToAddRows = false;
            this.dgvVehicles.AllowUserToDeleteRows = false;
            this.dgvVehicles.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvVehicles, "dgvVehicles");
            this.dgvVehicles.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvVehicles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVehicles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.DataGridViewComboBoxColumn2,
                this.DataGridViewTextBoxColumn4,
                this.DataGridViewTextBoxColumn5,
                this.DataGridViewTextBoxColumn6,
                this.colAngle,
                this.colColor1,
                this.colColor2,
                this.DataGridViewTextBoxColumn7,
                this.colDoor,
                this.colOwner,
                this.colAvailable,
                this.VehicleID,
                this.dgvVehicleAddress,
                this.ID
            });
            this.dgvVehicles.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvVehicles.MultiSelect = false;
            this.dgvVehicles.Name = "dgvVehicles";
            this.dgvVehicles.CellPainting += dgvVehicles_CellPainting;
            this.dgvVehicles.CellContentClick += dgvVehicles_CellContentClick;

            this.DataGridViewComboBoxColumn2.DataPropertyName = "Type";
            this.DataGridViewComboBoxColumn2.DisplayStyleForCurrentCellOnly = true;
            resources.ApplyResources(this.DataGridViewComboBoxColumn2, "DataGridViewComboBoxColumn2");
            this.DataGridViewComboBoxColumn2.Items.AddRange(new object[] {
                "(Random)",
                "Admiral",
                "Ambulance",
                "Angel",
                "Baggage Handler",
                "Banshee",
                "Barracks OL",
                "Benson",
                "BF Injection",
                "Blista Compact",
                "Bloodring Banger A",
                "Bloodring Banger B",
                "Bobcat",
                "Boxville",
                "Burrito",
                "Bus",
                "Cabbie",
                "Caddy",
                "Cheetah",
                "Cheetah (police)",
                "Coach",
                "Coast Guard",
                "Comet",
                "Cuban Hermes",
                "Deluxo",
                "Dinghy",
                "Enforcer",
                "Esperanto",
                "Faggio",
                "FBI Rancher",
                "FBI Washington",
                "Firetruck",
                "Flatbed",
                "Freeway",
                "Gang Burrito",
                "Glendale",
                "Greenwood",
                "Hermes",
                "Hotring Racer",
                "Hotring Racer A",
                "Hotring Racer B",
                "Hunter",
                "Idaho",
                "Infernus",
                "Jetmax",
                "Kaufman Cab",
                "Landstalker",
                "Linerunner",
                "Love Fist",
                "Manana",
                "Marquis",
                "Maverick",
                "Mesa Grande",
                "Moonbeam",
                "Mr. Whoopee",
                "Mule",
                "Oceanic",
                "Packer",
                "Patriot",
                "PCJ 600",
                "Perennial",
                "Phoenix",
                "Pizza Boy",
                "Police",
                "Police Maverick",
                "Pony",
                "Predator",
                "Rancher",
                "RC Bandit",
                "RC Baron",
                "RC Goblin",
                "RC Raider",
                "Reefer",
                "Regina",
                "Rhino",
                "Rio",
                "Romero's Hearse",
                "Rumpo",
                "Sabre",
                "Sabre Turbo",
                "Sanchez",
                "Sandking",
                "Sea Sparrow",
                "Securicar",
                "Sentinel",
                "Sentinel XS",
                "Skimmer",
                "Spand Express",
                "Sparrow",
                "Speeder",
                "Squalo",
                "Stallion",
                "Stinger",
                "Stretch",
                "Taxi",
                "Topfun",
                "Trashmaster",
                "Tropic",
                "VCN Maverick",
                "Virgo",
                "Voodoo",
                "Walton",
                "Washington",
                "Yankee",
                "Zebra"
            });
            this.DataGridViewComboBoxColumn2.Name = "DataGridViewComboBoxColumn2";
            this.DataGridViewComboBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewComboBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DataGridViewTextBoxColumn4.DataPropertyName = "CoordX";
            resources.ApplyResources(this.DataGridViewTextBoxColumn4, "DataGridViewTextBoxColumn4");
            this.DataGridViewTextBoxColumn4.Name = "DataGridViewTextBoxColumn4";
            this.DataGridViewTextBoxColumn5.DataPropertyName = "CoordY";
            resources.ApplyResources(this.DataGridViewTextBoxColumn5, "DataGridViewTextBoxColumn5");
            this.DataGridViewTextBoxColumn5.Name = "DataGridViewTextBoxColumn5";
            this.DataGridViewTextBoxColumn6.DataPropertyName = "CoordZ";
            resources.ApplyResources(this.DataGridViewTextBoxColumn6, "DataGridViewTextBoxColumn6");
            this.DataGridViewTextBoxColumn6.Name = "DataGridViewTextBoxColumn6";
            this.colAngle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colAngle.DataPropertyName = "Angle";
            resources.ApplyResources(this.colAngle, "colAngle");
            this.colAngle.Name = "colAngle";
            this.colColor1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colColor1.DataPropertyName = "Color1";
            resources.ApplyResources(this.colColor1, "colColor1");
            this.colColor1.Name = "colColor1";
            this.colColor2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colColor2.DataPropertyName = "Color2";
            resources.ApplyResources(this.colColor2, "colColor2");
            this.colColor2.Name = "colColor2";
            this.DataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.DataGridViewTextBoxColumn7.DataPropertyName = "Alarm";
            DataGridViewCellStyle3.Format = "#,#\" %\";#,#\" %\";\"0 %\"";
            DataGridViewCellStyle3.NullValue = "0";
            this.DataGridViewTextBoxColumn7.DefaultCellStyle = DataGridViewCellStyle3;
            resources.ApplyResources(this.DataGridViewTextBoxColumn7, "DataGridViewTextBoxColumn7");
            this.DataGridViewTextBoxColumn7.MaxInputLength = 5;
            this.DataGridViewTextBoxColumn7.Name = "DataGridViewTextBoxColumn7";
            this.colDoor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colDoor.DataPropertyName = "Locked";
            DataGridViewCellStyle5.Format = "#,#\" %\";#,#\" %\";\"0 %\"";
            DataGridViewCellStyle5.NullValue = "0";
            this.colDoor.DefaultCellStyle = DataGridViewCellStyle5;
            resources.ApplyResources(this.colDoor, "colDoor");
            this.colDoor.MaxInputLength = 5;
            this.colDoor.Name = "colDoor";
            this.colOwner.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colOwner.DataPropertyName = "Owner";
            this.colOwner.FalseValue = "0";
            resources.ApplyResources(this.colOwner, "colOwner");
            this.colOwner.Name = "colOwner";
            this.colOwner.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colOwner.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colOwner.TrueValue = "1";
            this.colAvailable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colAvailable.DataPropertyName = "Available";
            this.colAvailable.FalseValue = "0";
            resources.ApplyResources(this.colAvailable, "colAvailable");
            this.colAvailable.Name = "colAvailable";
            this.colAvailable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colAvailable.TrueValue = "-1";
            this.VehicleID.DataPropertyName = "VehicleID";
            resources.ApplyResources(this.VehicleID, "VehicleID");
            this.VehicleID.Name = "VehicleID";
            this.dgvVehicleAddress.DataPropertyName = "Address";
            resources.ApplyResources(this.dgvVehicleAddress, "dgvVehicleAddress");
            this.dgvVehicleAddress.Name = "dgvVehicleAddress";
            this.ID.DataPropertyName = "ID";
            resources.ApplyResources(this.ID, "ID");
            this.ID.Name = "ID";
            //tabGarages
            this.tabGarages.Controls.Add(this.pnlGarageCarAttribs);
            this.tabGarages.Controls.Add(this.cboGarageCar);
            this.tabGarages.Controls.Add(this.tvwGarages);
            this.tabGarages.Controls.Add(this.ListBox2);
            resources.ApplyResources(this.tabGarages, "tabGarages");
            this.tabGarages.Name = "tabGarages";
            this.tabGarages.UseVisualStyleBackColor = true;
            //pnlGarageCarAttribs
            resources.ApplyResources(this.pnlGarageCarAttribs, "pnlGarageCarAttribs");
            this.pnlGarageCarAttribs.Controls.Add(this.lblAngle2);
            this.pnlGarageCarAttribs.Controls.Add(this.cboRadios);
            this.pnlGarageCarAttribs.Controls.Add(this.chkExplosionproof);
            this.pnlGarageCarAttribs.Controls.Add(this.chkFireproof);
            this.pnlGarageCarAttribs.Controls.Add(this.ListBox1);
            this.pnlGarageCarAttribs.Controls.Add(this.chkDamageproof);
            this.pnlGarageCarAttribs.Controls.Add(this.chkBulletproof);
            this.pnlGarageCarAttribs.Controls.Add(this.picCarColor1);
            this.pnlGarageCarAttribs.Controls.Add(this.picCarColor2);
            this.pnlGarageCarAttribs.Controls.Add(this.lblLoc);
            this.pnlGarageCarAttribs.Controls.Add(this.lblAngle);
            this.pnlGarageCarAttribs.Name = "pnlGarageCarAttribs";
            //lblAngle2
            resources.ApplyResources(this.lblAngle2, "lblAngle2");
            this.lblAngle2.Name = "lblAngle2";
            //cboRadios
            this.cboRadios.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRadios.FormattingEnabled = true;
            this.cboRadios.Items.AddRange(new object[] {
                resources.GetString("cboRadios.Items"),
                resources.GetString("cboRadios.Items1"),
                resources.GetString("cboRadios.Items2"),
                resources.GetString("cboRadios.Items3"),
                resources.GetString("cboRadios.Items4"),
                resources.GetString("cboRadios.Items5"),
                resources.GetString("cboRadios.Items6"),
                resources.GetString("cboRadios.Items7"),
                resources.GetString("cboRadios.Items8")
            });
            resources.ApplyResources(this.cboRadios, "cboRadios");
            this.cboRadios.Name = "cboRadios";
            //chkExplosionproof
            resources.ApplyResources(this.chkExplosionproof, "chkExplosionproof");
            this.chkExplosionproof.Name = "chkExplosionproof";
            this.chkExplosionproof.Tag = "2";
            this.chkExplosionproof.UseVisualStyleBackColor = true;
            //chkFireproof
            resources.ApplyResources(this.chkFireproof, "chkFireproof");
            this.chkFireproof.Name = "chkFireproof";
            this.chkFireproof.Tag = "2";
            this.chkFireproof.UseVisualStyleBackColor = true;
            //ListBox1
            resources.ApplyResources(this.ListBox1, "ListBox1");
            this.ListBox1.FormattingEnabled = true;
            this.ListBox1.Items.AddRange(new object[] {
                resources.GetString("ListBox1.Items"),
                resources.GetString("ListBox1.Items1"),
                resources.GetString("ListBox1.Items2"),
                resources.GetString("ListBox1.Items3"),
                resources.GetString("ListBox1.Items4"),
                resources.GetString("ListBox1.Items5"),
                resources.GetString("ListBox1.Items6"),
                resources.GetString("ListBox1.Items7"),
                resources.GetString("ListBox1.Items8"),
                resources.GetString("ListBox1.Items9"),
                resources.GetString("ListBox1.Items10"),
                resources.GetString("ListBox1.Items11"),
                resources.GetString("ListBox1.Items12"),
                resources.GetString("ListBox1.Items13"),
                resources.GetString("ListBox1.Items14"),
                resources.GetString("ListBox1.Items15"),
                resources.GetString("ListBox1.Items16"),
                resources.GetString("ListBox1.Items17"),
                resources.GetString("ListBox1.Items18"),
                resources.GetString("ListBox1.Items19"),
                resources.GetString("ListBox1.Items20"),
                resources.GetString("ListBox1.Items21"),
                resources.GetString("ListBox1.Items22"),
                resources.GetString("ListBox1.Items23"),
                resources.GetString("ListBox1.Items24"),
                resources.GetString("ListBox1.Items25"),
                resources.GetString("ListBox1.Items26"),
                resources.GetString("ListBox1.Items27"),
                resources.GetString("ListBox1.Items28"),
                resources.GetString("ListBox1.Items29"),
                resources.GetString("ListBox1.Items30"),
                resources.GetString("ListBox1.Items31"),
                resources.GetString("ListBox1.Items32"),
                resources.GetString("ListBox1.Items33"),
                resources.GetString("ListBox1.Items34"),
                resources.GetString("ListBox1.Items35"),
                resources.GetString("ListBox1.Items36"),
                resources.GetString("ListBox1.Items37"),
                resources.GetString("ListBox1.Items38")
            });
            this.ListBox1.Name = "ListBox1";
            //chkDamageproof
            resources.ApplyResources(this.chkDamageproof, "chkDamageproof");
            this.chkDamageproof.Name = "chkDamageproof";
            this.chkDamageproof.Tag = "1";
            this.chkDamageproof.UseVisualStyleBackColor = true;
            //chkBulletproof
            resources.ApplyResources(this.chkBulletproof, "chkBulletproof");
            this.chkBulletproof.Name = "chkBulletproof";
            this.chkBulletproof.Tag = "0";
            this.chkBulletproof.UseVisualStyleBackColor = true;
            //picCarColor1
            this.picCarColor1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.picCarColor1, "picCarColor1");
            this.picCarColor1.Name = "picCarColor1";
            this.picCarColor1.TabStop = false;
            this.picCarColor1.Tag = "1";
            this.ttMain.SetToolTip(this.picCarColor1, resources.GetString("picCarColor1.ToolTip"));
            //picCarColor2
            this.picCarColor2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.picCarColor2, "picCarColor2");
            this.picCarColor2.Name = "picCarColor2";
            this.picCarColor2.TabStop = false;
            this.picCarColor2.Tag = "2";
            this.ttMain.SetToolTip(this.picCarColor2, resources.GetString("picCarColor2.ToolTip"));
            //lblLoc
            resources.ApplyResources(this.lblLoc, "lblLoc");
            this.lblLoc.Name = "lblLoc";
            //lblAngle
            resources.ApplyResources(this.lblAngle, "lblAngle");
            this.lblAngle.Name = "lblAngle";
            //cboGarageCar
            resources.ApplyResources(this.cboGarageCar, "cboGarageCar");
            this.cboGarageCar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGarageCar.FormattingEnabled = true;
            this.cboGarageCar.Name = "cboGarageCar";
            //tvwGarages
            this.tvwGarages.AllowDrop = true;
            resources.ApplyResources(this.tvwGarages, "tvwGarages");
            this.tvwGarages.Name = "tvwGarages";
            this.tvwGarages.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                (System.Windows.Forms.TreeNode)resources.GetObject("tvwGarages.Nodes"),
                (System.Windows.Forms.TreeNode)resources.GetObject("tvwGarages.Nodes1"),
                (System.Windows.Forms.TreeNode)resources.GetObject("tvwGarages.Nodes2"),
                (System.Windows.Forms.TreeNode)resources.GetObject("tvwGarages.Nodes3"),
                (System.Windows.Forms.TreeNode)resources.GetObject("tvwGarages.Nodes4"),
                (System.Windows.Forms.TreeNode)resources.GetObject("tvwGarages.Nodes5")
            });
            //ListBox2
            resources.ApplyResources(this.ListBox2, "ListBox2");
            this.ListBox2.FormattingEnabled = true;
            this.ListBox2.Name = "ListBox2";
            //tabWeaponPickups
            this.tabWeaponPickups.Controls.Add(this.dgvWeapons);
            resources.ApplyResources(this.tabWeaponPickups, "tabWeaponPickups");
            this.tabWeaponPickups.Name = "tabWeaponPickups";
            this.tabWeaponPickups.UseVisualStyleBackColor = true;
            //dgvWeapons
            this.dgvWeapons.AllowUserToAddRows = false;
            this.dgvWeapons.AllowUserToDeleteRows = false;
            this.dgvWeapons.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvWeapons, "dgvWeapons");
            this.dgvWeapons.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvWeapons.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvWeapons.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.DataGridViewComboBoxColumn1,
                this.DataGridViewTextBoxColumn1,
                this.DataGridViewTextBoxColumn2,
                this.DataGridViewTextBoxColumn3,
                this.Ammo
            });

            this.dgvWeapons.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvWeapons.Name = "dgvWeapons";

            this.DataGridViewComboBoxColumn1.DataPropertyName = "PType";
            this.DataGridViewComboBoxColumn1.DisplayStyleForCurrentCellOnly = true;
            resources.ApplyResources(this.DataGridViewComboBoxColumn1, "DataGridViewComboBoxColumn1");
            this.DataGridViewComboBoxColumn1.Items.AddRange(new object[] {
                "Knuckle",
                "Screwdriver",
                "Golf Club",
                "Nite Stick",
                "Knife",
                "Baseball Bat",
                "Hammer",
                "Cleaver",
                "Machete",
                "Katana",
                "Chainsaw",
                "Colt 45",
                "Python",
                "Mac-10",
                "Tec-9",
                "Uzi",
                "MP5",
                "Chrome Shotgun",
                "Stubby Shotgun",
                "SPAS-12",
                "Ruger",
                "M4",
                "Rocket Launcher",
                "Flame Thrower",
                "M60",
                "Minigun",
                "Sniper Rifle",
                "PSG-1 (laser)",
                "Grenade",
                "Remote-control Grenade",
                "Molotov-Cocktail",
                "Teargas-Grenade",
                "Camera"
            });
            this.DataGridViewComboBoxColumn1.Name = "DataGridViewComboBoxColumn1";
            this.DataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DataGridViewTextBoxColumn1.DataPropertyName = "CoordX";
            resources.ApplyResources(this.DataGridViewTextBoxColumn1, "DataGridViewTextBoxColumn1");
            this.DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
            this.DataGridViewTextBoxColumn2.DataPropertyName = "CoordY";
            resources.ApplyResources(this.DataGridViewTextBoxColumn2, "DataGridViewTextBoxColumn2");
            this.DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
            this.DataGridViewTextBoxColumn3.DataPropertyName = "CoordZ";
            resources.ApplyResources(this.DataGridViewTextBoxColumn3, "DataGridViewTextBoxColumn3");
            this.DataGridViewTextBoxColumn3.Name = "DataGridViewTextBoxColumn3";
            this.Ammo.DataPropertyName = "Ammo";
            resources.ApplyResources(this.Ammo, "Ammo");
            this.Ammo.Name = "Ammo";
            //OpenFileDialog1
            this.OpenFileDialog1.FileName = "GTAVCsfx.b";
            resources.ApplyResources(this.OpenFileDialog1, "OpenFileDialog1");
            //SaveFileDialog1
            resources.ApplyResources(this.SaveFileDialog1, "SaveFileDialog1");
            //picLoadOtherFile
            this.picLoadOtherFile.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picLoadOtherFile, "picLoadOtherFile");
            this.picLoadOtherFile.Name = "picLoadOtherFile";
            this.picLoadOtherFile.TabStop = false;
            //tmrViceAnimator
            this.tmrViceAnimator.Interval = 5;
            //tmrFade
            this.tmrFade.Interval = 20;
            //Weapon9
            this.Weapon9.Ammo = 0;
            this.Weapon9.Available = false;
            resources.ApplyResources(this.Weapon9, "Weapon9");
            this.Weapon9.Name = "Weapon9";
            this.Weapon9.SelectedWeapon = 0;
            this.Weapon9.VisibleAmmo = false;
            this.Weapon9.WeaponIDs = new int[] { 36 };
            this.Weapon9.WeaponList = new string[] { "Camera" };
            this.Weapon9.WeaponType = "Extra";
            //Weapon8
            this.Weapon8.Ammo = 0;
            this.Weapon8.Available = false;
            resources.ApplyResources(this.Weapon8, "Weapon8");
            this.Weapon8.Name = "Weapon8";
            this.Weapon8.SelectedWeapon = 0;
            this.Weapon8.VisibleAmmo = false;
            this.Weapon8.WeaponIDs = new int[] {
                17,
                18
            };
            this.Weapon8.WeaponList = new string[] {
                "Colt 45",
                "Python"
            };
            this.Weapon8.WeaponType = "Pistol";
            //Weapon7
            this.Weapon7.Ammo = 0;
            this.Weapon7.Available = false;
            resources.ApplyResources(this.Weapon7, "Weapon7");
            this.Weapon7.Name = "Weapon7";
            this.Weapon7.SelectedWeapon = 0;
            this.Weapon7.VisibleAmmo = false;
            this.Weapon7.WeaponIDs = new int[] {
                12,
                13,
                15,
                14
            };
            this.Weapon7.WeaponList = new string[] {
                "Grenade",
                "Remote-control Grenade",
                "Molotov-Cocktail",
                "Teargas-Grenade"
            };
            this.Weapon7.WeaponType = "Grenade";
            //Weapon6
            this.Weapon6.Ammo = 0;
            this.Weapon6.Available = false;
            resources.ApplyResources(this.Weapon6, "Weapon6");
            this.Weapon6.Name = "Weapon6";
            this.Weapon6.SelectedWeapon = 0;
            this.Weapon6.VisibleAmmo = false;
            this.Weapon6.WeaponIDs = new int[] {
                28,
                29
            };
            this.Weapon6.WeaponList = new string[] {
                "Sniper Rifle",
                "PSG-1 (laser)"
            };
            this.Weapon6.WeaponType = "Sniper rifle";
            //Weapon5
            this.Weapon5.Ammo = 0;
            this.Weapon5.Available = false;
            resources.ApplyResources(this.Weapon5, "Weapon5");
            this.Weapon5.Name = "Weapon5";
            this.Weapon5.SelectedWeapon = 0;
            this.Weapon5.VisibleAmmo = false;
            this.Weapon5.WeaponIDs = new int[] {
                30,
                31,
                32,
                33
            };
            this.Weapon5.WeaponList = new string[] {
                "Rocket Launcher",
                "Flame Thrower",
                "M60",
                "Minigun"
            };
            this.Weapon5.WeaponType = "Heavy weapon";
            //Weapon4
            this.Weapon4.Ammo = 0;
            this.Weapon4.Available = false;
            resources.ApplyResources(this.Weapon4, "Weapon4");
            this.Weapon4.Name = "Weapon4";
            this.Weapon4.SelectedWeapon = 0;
            this.Weapon4.VisibleAmmo = false;
            this.Weapon4.WeaponIDs = new int[] {
                27,
                26
            };
            this.Weapon4.WeaponList = new string[] {
                "Ruger",
                "M4"
            };
            this.Weapon4.WeaponType = "Machine gun";
            //Weapon3
            this.Weapon3.Ammo = 0;
            this.Weapon3.Available = false;
            resources.ApplyResources(this.Weapon3, "Weapon3");
            this.Weapon3.Name = "Weapon3";
            this.Weapon3.SelectedWeapon = 0;
            this.Weapon3.VisibleAmmo = false;
            this.Weapon3.WeaponIDs = new int[] {
                19,
                21,
                20
            };
            this.Weapon3.WeaponList = new string[] {
                "Chrome Shotgun",
                "Stubby Shotgun",
                "SPAS-12"
            };
            this.Weapon3.WeaponType = "Shotgun";
            //Weapon2
            this.Weapon2.Ammo = 0;
            this.Weapon2.Available = false;
            resources.ApplyResources(this.Weapon2, "Weapon2");
            this.Weapon2.Name = "Weapon2";
            this.Weapon2.SelectedWeapon = 0;
            this.Weapon2.VisibleAmmo = false;
            this.Weapon2.WeaponIDs = new int[] {
                24,
                22,
                23,
                25
            };
            this.Weapon2.WeaponList = new string[] {
                "Mac-10",
                "Tec-9",
                "Uzi",
                "MP5"
            };
            this.Weapon2.WeaponType = "Uzi";
            //Weapon1
            this.Weapon1.Ammo = 0;
            this.Weapon1.Available = false;
            resources.ApplyResources(this.Weapon1, "Weapon1");
            this.Weapon1.Name = "Weapon1";
            this.Weapon1.SelectedWeapon = 0;
            this.Weapon1.VisibleAmmo = false;
            this.Weapon1.WeaponIDs = new int[] {
                2,
                3,
                4,
                5,
                6,
                7,
                8,
                9,
                10,
                11
            };
            this.Weapon1.WeaponList = new string[] {
                "Screwdriver",
                "Golf club",
                "Nitestick",
                "Knife",
                "Baseball-bat",
                "Hammer",
                "Cleaver",
                "Machete",
                "Katana",
                "Chainsaw"
            };
            this.Weapon1.WeaponType = "Melee weapon";
            //frmMain
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.picLoadOtherFile);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.pnlAssets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.numAssetDailyMoney).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.numAssetMaxMoney).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.numHealth).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.numMoney).EndInit();
            this.tabWeapons.ResumeLayout(false);
            this.tabWeapons.PerformLayout();
            this.tabPickups.ResumeLayout(false);
            this.tabPickups.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvPickups).EndInit();
            this.tabParkingCars.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dgvVehicles).EndInit();
            this.tabGarages.ResumeLayout(false);
            this.pnlGarageCarAttribs.ResumeLayout(false);
            this.pnlGarageCarAttribs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picCarColor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picCarColor2).EndInit();
            this.tabWeaponPickups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dgvWeapons).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.picLoadOtherFile).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal System.Windows.Forms.MenuStrip mnuMain;
        internal System.Windows.Forms.ToolStripMenuItem FájlToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem BetöltésToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem OpenFileToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        internal System.Windows.Forms.ToolStripMenuItem SaveFile1NotPresentToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem SaveFile2NotPresentToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem SaveFile3NotPresentToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem SaveFile4NotPresentToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem SaveFile5NotPresentToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem SaveFile6NotPresentToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem SaveFile7NotPresentToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem SaveFile8NotPresentToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem MentésToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem SaveAsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator3;
        internal System.Windows.Forms.ToolStripMenuItem SaveFile1NotPresentToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem SaveFile2NotPresentToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem SaveFile3NotPresentToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem SaveFile4NotPresentToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem SaveFile5NotPresentToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem SaveFile6NotPresentToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem SaveFile7NotPresentToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem SaveFile8NotPresentToolStripMenuItem1;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        internal System.Windows.Forms.TabControl tabMain;
        internal System.Windows.Forms.TabPage tabGeneral;
        internal System.Windows.Forms.Label lblMoney;
        internal System.Windows.Forms.NumericUpDown numMoney;
        internal System.Windows.Forms.Label lblWeather;
        internal System.Windows.Forms.ComboBox cboWeather;
        internal System.Windows.Forms.Label lblModDate;
        internal System.Windows.Forms.Label lblModified;
        internal System.Windows.Forms.DateTimePicker timeVC;
        internal System.Windows.Forms.Label lblTime;
        internal System.Windows.Forms.TextBox txtName;
        internal System.Windows.Forms.Label lblMissionName;
        internal System.Windows.Forms.TabPage tabWeapons;
        internal System.Windows.Forms.CheckBox chkKnuckle;
        internal System.Windows.Forms.TabPage tabPickups;
        internal System.Windows.Forms.ComboBox cboFilter;
        internal System.Windows.Forms.DataGridView dgvPickups;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        internal Weapon Weapon1;
        internal Weapon Weapon8;
        internal Weapon Weapon7;
        internal Weapon Weapon6;
        internal Weapon Weapon5;
        internal Weapon Weapon4;
        internal Weapon Weapon3;
        internal Weapon Weapon2;
    }
}
