using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VC_Savegame_Editor.My;


namespace VC_Savegame_Editor
{
    public partial class frmMain : Form
    {
        internal virtual Label lblAngle
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblAngle;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = lblAngle_Click;
                PaintEventHandler PaintEventHandler = lblCarProperties_Paint;
                if (_lblAngle != null)
                {
                    _lblAngle.Click -= EventHandler;
                    _lblAngle.Paint -= PaintEventHandler;
                }

                _lblAngle = value;
                if (_lblAngle != null)
                {
                    _lblAngle.Click += EventHandler;
                    _lblAngle.Paint += PaintEventHandler;
                }
            }
        }

        internal virtual Label lblLoc
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblLoc;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                PaintEventHandler PaintEventHandler = lblCarProperties_Paint;
                if (_lblLoc != null)
                {
                    _lblLoc.Paint -= PaintEventHandler;
                }

                _lblLoc = value;
                if (_lblLoc != null)
                {
                    _lblLoc.Paint += PaintEventHandler;
                }
            }
        }

        internal virtual Timer tmrViceAnimator
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _tmrViceAnimator;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = tmrViceAnimator_Tick;
                if (_tmrViceAnimator != null)
                {
                    _tmrViceAnimator.Tick -= EventHandler;
                }

                _tmrViceAnimator = value;
                if (_tmrViceAnimator != null)
                {
                    _tmrViceAnimator.Tick += EventHandler;
                }
            }
        }

        internal virtual TreeView tvwGarages
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _tvwGarages;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                DragEventHandler DragEventHandler = TreeView_DragDrop;
                DragEventHandler DragEventHandler1 = TreeView_DragEnter;
                ItemDragEventHandler ItemDragEventHandler = TreeView_ItemDrag;
                KeyEventHandler KeyEventHandler = tvwGarages_KeyDown;
                TreeViewEventHandler TreeViewEventHandler = tvwGarages_AfterSelect;
                if (_tvwGarages != null)
                {
                    _tvwGarages.DragDrop -= DragEventHandler;
                    _tvwGarages.DragEnter -= DragEventHandler1;
                    _tvwGarages.ItemDrag -= ItemDragEventHandler;
                    _tvwGarages.KeyDown -= KeyEventHandler;
                    _tvwGarages.AfterSelect -= TreeViewEventHandler;
                }

                _tvwGarages = value;
                if (_tvwGarages != null)
                {
                    _tvwGarages.DragDrop += DragEventHandler;
                    _tvwGarages.DragEnter += DragEventHandler1;
                    _tvwGarages.ItemDrag += ItemDragEventHandler;
                    _tvwGarages.KeyDown += KeyEventHandler;
                    _tvwGarages.AfterSelect += TreeViewEventHandler;
                }
            }
        }

        internal virtual ComboBox cboGarageCar
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _cboGarageCar;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = cboGarageCar_SelectedIndexChanged;
                if (_cboGarageCar != null)
                {
                    _cboGarageCar.SelectedIndexChanged -= EventHandler;
                }

                _cboGarageCar = value;
                if (_cboGarageCar != null)
                {
                    _cboGarageCar.SelectedIndexChanged += EventHandler;
                }
            }
        }

        internal virtual Panel pnlGarageCarAttribs
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _pnlGarageCarAttribs;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlGarageCarAttribs = value;
            }
        }

        internal virtual Timer tmrFade
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _tmrFade;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = tmrFade_Tick;
                if (_tmrFade != null)
                {
                    _tmrFade.Tick -= EventHandler;
                }

                _tmrFade = value;
                if (_tmrFade != null)
                {
                    _tmrFade.Tick += EventHandler;
                }
            }
        }

        internal virtual CheckBox chkFireproof
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _chkFireproof;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = chkProofshit_CheckedChanged;
                PaintEventHandler PaintEventHandler = lblCarProperties_Paint;
                if (_chkFireproof != null)
                {
                    _chkFireproof.CheckedChanged -= EventHandler;
                    _chkFireproof.Paint -= PaintEventHandler;
                }

                _chkFireproof = value;
                if (_chkFireproof != null)
                {
                    _chkFireproof.CheckedChanged += EventHandler;
                    _chkFireproof.Paint += PaintEventHandler;
                }
            }
        }

        internal virtual CheckBox chkDamageproof
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _chkDamageproof;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = chkProofshit_CheckedChanged;
                PaintEventHandler PaintEventHandler = lblCarProperties_Paint;
                if (_chkDamageproof != null)
                {
                    _chkDamageproof.CheckedChanged -= EventHandler;
                    _chkDamageproof.Paint -= PaintEventHandler;
                }

                _chkDamageproof = value;
                if (_chkDamageproof != null)
                {
                    _chkDamageproof.CheckedChanged += EventHandler;
                    _chkDamageproof.Paint += PaintEventHandler;
                }
            }
        }

        internal virtual CheckBox chkBulletproof
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _chkBulletproof;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = chkProofshit_CheckedChanged;
                PaintEventHandler PaintEventHandler = lblCarProperties_Paint;
                if (_chkBulletproof != null)
                {
                    _chkBulletproof.CheckedChanged -= EventHandler;
                    _chkBulletproof.Paint -= PaintEventHandler;
                }

                _chkBulletproof = value;
                if (_chkBulletproof != null)
                {
                    _chkBulletproof.CheckedChanged += EventHandler;
                    _chkBulletproof.Paint += PaintEventHandler;
                }
            }
        }

        internal virtual Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= EventHandler;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += EventHandler;
                }
            }
        }

        internal virtual CheckBox chkExplosionproof
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _chkExplosionproof;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = chkProofshit_CheckedChanged;
                PaintEventHandler PaintEventHandler = lblCarProperties_Paint;
                if (_chkExplosionproof != null)
                {
                    _chkExplosionproof.CheckedChanged -= EventHandler;
                    _chkExplosionproof.Paint -= PaintEventHandler;
                }

                _chkExplosionproof = value;
                if (_chkExplosionproof != null)
                {
                    _chkExplosionproof.CheckedChanged += EventHandler;
                    _chkExplosionproof.Paint += PaintEventHandler;
                }
            }
        }

        internal virtual ComboBox cboRadios
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _cboRadios;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = cboRadios_SelectedIndexChanged;
                if (_cboRadios != null)
                {
                    _cboRadios.SelectedIndexChanged -= EventHandler;
                }

                _cboRadios = value;
                if (_cboRadios != null)
                {
                    _cboRadios.SelectedIndexChanged += EventHandler;
                }
            }
        }

        internal virtual Label lblAngle2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblAngle2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                PaintEventHandler PaintEventHandler = lblCarProperties_Paint;
                if (_lblAngle2 != null)
                {
                    _lblAngle2.Paint -= PaintEventHandler;
                }

                _lblAngle2 = value;
                if (_lblAngle2 != null)
                {
                    _lblAngle2.Paint += PaintEventHandler;
                }
            }
        }

        internal virtual ToolStripSeparator ToolStripSeparator5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ToolStripSeparator5;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator5 = value;
            }
        }

        internal virtual ToolStripMenuItem SettingsToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SettingsToolStripMenuItem;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = SettingsToolStripMenuItem_Click;
                if (_SettingsToolStripMenuItem != null)
                {
                    _SettingsToolStripMenuItem.Click -= EventHandler;
                }

                _SettingsToolStripMenuItem = value;
                if (_SettingsToolStripMenuItem != null)
                {
                    _SettingsToolStripMenuItem.Click += EventHandler;
                }
            }
        }

        internal virtual ToolStripMenuItem SaveToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SaveToolStripMenuItem;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = SaveToolStripMenuItem_Click;
                if (_SaveToolStripMenuItem != null)
                {
                    _SaveToolStripMenuItem.Click -= EventHandler;
                }

                _SaveToolStripMenuItem = value;
                if (_SaveToolStripMenuItem != null)
                {
                    _SaveToolStripMenuItem.Click += EventHandler;
                }
            }
        }

        internal virtual ToolStripMenuItem ReloadToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ReloadToolStripMenuItem;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EventHandler = ReloadToolStripMenuItem_Click;
                if (_ReloadToolStripMenuItem != null)
                {
                    _ReloadToolStripMenuItem.Click -= EventHandler;
                }

                _ReloadToolStripMenuItem = value;
                if (_ReloadToolStripMenuItem != null)
                {
                    _ReloadToolStripMenuItem.Click += EventHandler;
                }
            }
        }

        internal virtual DataGridViewComboBoxColumn DataGridViewComboBoxColumn2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DataGridViewComboBoxColumn2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataGridViewComboBoxColumn2 = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn DataGridViewTextBoxColumn4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DataGridViewTextBoxColumn4;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataGridViewTextBoxColumn4 = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn DataGridViewTextBoxColumn5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DataGridViewTextBoxColumn5;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataGridViewTextBoxColumn5 = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn DataGridViewTextBoxColumn6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DataGridViewTextBoxColumn6;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataGridViewTextBoxColumn6 = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn colAngle
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _colAngle;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _colAngle = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn colColor1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _colColor1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _colColor1 = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn colColor2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _colColor2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _colColor2 = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn DataGridViewTextBoxColumn7
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DataGridViewTextBoxColumn7;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataGridViewTextBoxColumn7 = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn colDoor
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _colDoor;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _colDoor = value;
            }
        }

        internal virtual DataGridViewCheckBoxColumn colOwner
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _colOwner;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _colOwner = value;
            }
        }

        internal virtual DataGridViewCheckBoxColumn colAvailable
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _colAvailable;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _colAvailable = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn VehicleID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _VehicleID;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _VehicleID = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn dgvVehicleAddress
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _dgvVehicleAddress;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dgvVehicleAddress = value;
            }
        }
        internal virtual DataGridViewTextBoxColumn ID
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ID;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ID = value;
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                path = MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + @"\GTA Vice City User Files\";

                // Load settings.  Do this first.
                LoadSettings();

                InitializeTingz();
                LoadViceStyle();

                this.OpenFileDialog1.InitialDirectory = path;

                dataPickupsView.Table = dataPickups;
                dataWeaponsView.Table = dataWeapons;
                dataVehiclesView.Table = dataVehicles;

                this.dgvPickups.DataSource = dataPickupsView;
                this.dgvWeapons.DataSource = dataWeaponsView;
                this.dgvVehicles.DataSource = dataVehiclesView;
            }

            catch (Exception ex)
            {
                mdlMisc.BugReport(ex);
                Interaction.MsgBox("Initialization failed. Wasted!", MsgBoxStyle.Critical);
                Application.Exit();
            }
        }

        private void LoadSettings()
        {
            // If the file exists, load it
            if (System.IO.File.Exists("settings.ini"))
            {
                try
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader("settings.ini"))
                    {
                        MyProject.Forms.dlgSettings.chkSound.Checked = Conversions.ToBoolean(sr.ReadLine());
                        MyProject.Forms.dlgSettings.chkSaveTime.Checked = Conversions.ToBoolean(sr.ReadLine());
                        sr.Close();
                    }
                }
                catch (Exception)
                {
                    MyProject.Forms.dlgSettings.chkSound.Checked = true;
                    MyProject.Forms.dlgSettings.chkSaveTime.Checked = false;
                }
            }
        }

        private void InitializeTingz()
        {
            InitializeMenus();
            InitializeWeapons();
            InitializeCars();
            InitializeDataTables();
            InitializeMap();
            InitializeVehicleColors();
            InitializeVehicleFilterDialog();
            InitializeGarages();
            mdlViceAnimator.InitializeViceStyle();

            PanelColor = pnlGarageCarAttribs.Parent.BackColor;
            PanelColor = Color.FromArgb(0, PanelColor.R, PanelColor.G, PanelColor.B);

            Int32 i = 0;
            do
            {
                sfs[i] = new SaveFileSlot();
                i = checked(i + 1);
            }
            while (i <= 7);

            lstAssetMoneyz = new System.Collections.Generic.List<AssetMoney>();
            lstRampages = new System.Collections.Generic.List<Coord>();
            Int32 lastPickup = checked(mdlMisc.PickupNames.Length - 1);
            for (i = 0; i <= lastPickup; i = checked(i + 1))
            {
                cboFilter.Items.Add(mdlMisc.PickupNames[i]);
            }
        }

        private void InitializeMenus()
        {
            loadMenu = new ToolStripMenuItem[8] { SaveFile1NotPresentToolStripMenuItem, SaveFile2NotPresentToolStripMenuItem, SaveFile3NotPresentToolStripMenuItem, SaveFile4NotPresentToolStripMenuItem, SaveFile5NotPresentToolStripMenuItem, SaveFile6NotPresentToolStripMenuItem, SaveFile7NotPresentToolStripMenuItem, SaveFile8NotPresentToolStripMenuItem };
            saveMenu = new ToolStripMenuItem[8] { SaveFile1NotPresentToolStripMenuItem1, SaveFile2NotPresentToolStripMenuItem1, SaveFile3NotPresentToolStripMenuItem1, SaveFile4NotPresentToolStripMenuItem1, SaveFile5NotPresentToolStripMenuItem1, SaveFile6NotPresentToolStripMenuItem1, SaveFile7NotPresentToolStripMenuItem1, SaveFile8NotPresentToolStripMenuItem1 };
            foreach (ToolStripMenuItem item in loadMenu)
                item.Click += SaveFileNotPresentToolStripMenuItem_Click;
            foreach (ToolStripMenuItem item in saveMenu)
                item.Click += SaveFileNotPresentToolStripMenuItem1_Click;
        }
    }
}
