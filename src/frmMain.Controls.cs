using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace VC_Savegame_Editor
{
    public partial class frmMain : System.Windows.Forms.Form
    {

        internal virtual System.Windows.Forms.Label lblFilter
        {
            get
            {
                return _lblFilter;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblFilter = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem
        {
            get
            {
                return _HelpToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _HelpToolStripMenuItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem
        {
            get
            {
                return _AboutToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AboutToolStripMenuItem != null)
                {
                    _AboutToolStripMenuItem.Click -= AboutToolStripMenuItem_Click;
                }

                _AboutToolStripMenuItem = value;
                if (_AboutToolStripMenuItem != null)
                {
                    _AboutToolStripMenuItem.Click += AboutToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.TabPage tabParkingCars
        {
            get
            {
                return _tabParkingCars;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabParkingCars = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage tabGarages
        {
            get
            {
                return _tabGarages;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabGarages = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage tabWeaponPickups
        {
            get
            {
                return _tabWeaponPickups;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabWeaponPickups = value;
            }
        }

        internal virtual System.Windows.Forms.NumericUpDown numHealth
        {
            get
            {
                return _numHealth;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _numHealth = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblHealth
        {
            get
            {
                return _lblHealth;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblHealth = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridView dgvWeapons
        {
            get
            {
                return _dgvWeapons;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_dgvWeapons != null)
                {
                    _dgvWeapons.DataError -= dgvDataFormatError;
                    _dgvWeapons.CellEndEdit -= dgvWeapons_CellEndEdit;
                }

                _dgvWeapons = value;
                if (_dgvWeapons != null)
                {
                    _dgvWeapons.DataError += dgvDataFormatError;
                    _dgvWeapons.CellEndEdit += dgvWeapons_CellEndEdit;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblGangs
        {
            get
            {
                return _lblGangs;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblGangs = value;
            }
        }

        internal virtual System.Windows.Forms.ComboBox cboGangWeapon
        {
            get
            {
                return _cboGangWeapon;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboGangWeapon != null)
                {
                    _cboGangWeapon.SelectedIndexChanged -= cboGangWeapon_SelectedIndexChanged;
                }

                _cboGangWeapon = value;
                if (_cboGangWeapon != null)
                {
                    _cboGangWeapon.SelectedIndexChanged += cboGangWeapon_SelectedIndexChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblFound
        {
            get
            {
                return _lblFound;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblFound = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridView dgvVehicles
        {
            get
            {
                return _dgvVehicles;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_dgvVehicles != null)
                {
                    _dgvVehicles.KeyDown -= dgvVehicles_KeyDown;
                    _dgvVehicles.DataError -= dgvDataFormatError;
                    _dgvVehicles.CellEndEdit -= dgvVehicles_CellEndEdit;
                    _dgvVehicles.CellBeginEdit -= dgvVehicles_CellBeginEdit;
                }

                _dgvVehicles = value;
                if (_dgvVehicles != null)
                {
                    _dgvVehicles.KeyDown += dgvVehicles_KeyDown;
                    _dgvVehicles.DataError += dgvDataFormatError;
                    _dgvVehicles.CellEndEdit += dgvVehicles_CellEndEdit;
                    _dgvVehicles.CellBeginEdit += dgvVehicles_CellBeginEdit;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem MapToolStripMenuItem
        {
            get
            {
                return _MapToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MapToolStripMenuItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem ShowPickupsToolStripMenuItem
        {
            get
            {
                return _ShowPickupsToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ShowPickupsToolStripMenuItem != null)
                {
                    _ShowPickupsToolStripMenuItem.Click -= ShowPickupsToolStripMenuItem_Click;
                }

                _ShowPickupsToolStripMenuItem = value;
                if (_ShowPickupsToolStripMenuItem != null)
                {
                    _ShowPickupsToolStripMenuItem.Click += ShowPickupsToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem ShowCarsToolStripMenuItem
        {
            get
            {
                return _ShowCarsToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ShowCarsToolStripMenuItem != null)
                {
                    _ShowCarsToolStripMenuItem.Click -= ShowCarsToolStripMenuItem_Click;
                }

                _ShowCarsToolStripMenuItem = value;
                if (_ShowCarsToolStripMenuItem != null)
                {
                    _ShowCarsToolStripMenuItem.Click += ShowCarsToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem ShowWeaponPickupsToolStripMenuItem
        {
            get
            {
                return _ShowWeaponPickupsToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ShowWeaponPickupsToolStripMenuItem != null)
                {
                    _ShowWeaponPickupsToolStripMenuItem.Click -= ShowWeaponPickupsToolStripMenuItem_Click;
                }

                _ShowWeaponPickupsToolStripMenuItem = value;
                if (_ShowWeaponPickupsToolStripMenuItem != null)
                {
                    _ShowWeaponPickupsToolStripMenuItem.Click += ShowWeaponPickupsToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem FilterToolStripMenuItem
        {
            get
            {
                return _FilterToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FilterToolStripMenuItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem PickupsToolStripMenuItem
        {
            get
            {
                return _PickupsToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PickupsToolStripMenuItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripComboBox ToolStripComboBox2
        {
            get
            {
                return _ToolStripComboBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ToolStripComboBox2 != null)
                {
                    _ToolStripComboBox2.SelectedIndexChanged -= ToolStripComboBox2_Click;
                }

                _ToolStripComboBox2 = value;
                if (_ToolStripComboBox2 != null)
                {
                    _ToolStripComboBox2.SelectedIndexChanged += ToolStripComboBox2_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem VehiclesToolStripMenuItem
        {
            get
            {
                return _VehiclesToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _VehiclesToolStripMenuItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem ShowAllToolStripMenuItem
        {
            get
            {
                return _ShowAllToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ShowAllToolStripMenuItem != null)
                {
                    _ShowAllToolStripMenuItem.Click -= ShowAllToolStripMenuItem_Click;
                }

                _ShowAllToolStripMenuItem = value;
                if (_ShowAllToolStripMenuItem != null)
                {
                    _ShowAllToolStripMenuItem.Click += ShowAllToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ListBox lstGangs
        {
            get
            {
                return _lstGangs;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lstGangs != null)
                {
                    _lstGangs.SelectedIndexChanged -= lstGangs_SelectedIndexChanged;
                }

                _lstGangs = value;
                if (_lstGangs != null)
                {
                    _lstGangs.SelectedIndexChanged += lstGangs_SelectedIndexChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.ComboBox cboGangCar
        {
            get
            {
                return _cboGangCar;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboGangCar != null)
                {
                    _cboGangCar.SelectedIndexChanged -= cboGangCar_SelectedIndexChanged;
                }

                _cboGangCar = value;
                if (_cboGangCar != null)
                {
                    _cboGangCar.SelectedIndexChanged += cboGangCar_SelectedIndexChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.ListBox ListBox1
        {
            get
            {
                return _ListBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ListBox1 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem CustomToolStripMenuItem
        {
            get
            {
                return _CustomToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CustomToolStripMenuItem != null)
                {
                    _CustomToolStripMenuItem.Click -= CustomToolStripMenuItem_Click;
                }

                _CustomToolStripMenuItem = value;
                if (_CustomToolStripMenuItem != null)
                {
                    _CustomToolStripMenuItem.Click += CustomToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem WeaponsToolStripMenuItem
        {
            get
            {
                return _WeaponsToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _WeaponsToolStripMenuItem = value;
            }
        }

        internal virtual System.Windows.Forms.SaveFileDialog SaveFileDialog1
        {
            get
            {
                return _SaveFileDialog1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SaveFileDialog1 = value;
            }
        }

        internal virtual System.Windows.Forms.PictureBox picLoadOtherFile
        {
            get
            {
                return _picLoadOtherFile;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_picLoadOtherFile != null)
                {
                    _picLoadOtherFile.MouseLeave -= picLoadOtherFile_MouseLeave;
                    _picLoadOtherFile.MouseEnter -= picLoadOtherFile_MouseEnter;
                    _picLoadOtherFile.Click -= picLoadOtherFile_Click;
                }

                _picLoadOtherFile = value;
                if (_picLoadOtherFile != null)
                {
                    _picLoadOtherFile.MouseLeave += picLoadOtherFile_MouseLeave;
                    _picLoadOtherFile.MouseEnter += picLoadOtherFile_MouseEnter;
                    _picLoadOtherFile.Click += picLoadOtherFile_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ListBox ListBox2
        {
            get
            {
                return _ListBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ListBox2 = value;
            }
        }

        internal virtual System.Windows.Forms.NumericUpDown numAssetMaxMoney
        {
            get
            {
                return _numAssetMaxMoney;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_numAssetMaxMoney != null)
                {
                    _numAssetMaxMoney.ValueChanged -= numAssetMoney_ValueChanged;
                }

                _numAssetMaxMoney = value;
                if (_numAssetMaxMoney != null)
                {
                    _numAssetMaxMoney.ValueChanged += numAssetMoney_ValueChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.ListBox lstAssets
        {
            get
            {
                return _lstAssets;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lstAssets != null)
                {
                    _lstAssets.SelectedIndexChanged -= lstAssets_SelectedIndexChanged;
                }

                _lstAssets = value;
                if (_lstAssets != null)
                {
                    _lstAssets.SelectedIndexChanged += lstAssets_SelectedIndexChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolTip ttMain
        {
            get
            {
                return _ttMain;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ttMain = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblAssets
        {
            get
            {
                return _lblAssets;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblAssets = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn PickupType
        {
            get
            {
                return _PickupType;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PickupType = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn CoordX
        {
            get
            {
                return _CoordX;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CoordX = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn CoordY
        {
            get
            {
                return _CoordY;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CoordY = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn CoordZ
        {
            get
            {
                return _CoordZ;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CoordZ = value;
            }
        }

        internal virtual System.Windows.Forms.NumericUpDown numAssetDailyMoney
        {
            get
            {
                return _numAssetDailyMoney;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_numAssetDailyMoney != null)
                {
                    _numAssetDailyMoney.ValueChanged -= numAssetMoney_ValueChanged;
                }

                _numAssetDailyMoney = value;
                if (_numAssetDailyMoney != null)
                {
                    _numAssetDailyMoney.ValueChanged += numAssetMoney_ValueChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator4
        {
            get
            {
                return _ToolStripSeparator4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator4 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem ReadCoordsToolStripMenuItem
        {
            get
            {
                return _ReadCoordsToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ReadCoordsToolStripMenuItem != null)
                {
                    _ReadCoordsToolStripMenuItem.Click -= ReadCoordsToolStripMenuItem_Click;
                }

                _ReadCoordsToolStripMenuItem = value;
                if (_ReadCoordsToolStripMenuItem != null)
                {
                    _ReadCoordsToolStripMenuItem.Click += ReadCoordsToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnDelete
        {
            get
            {
                return _btnDelete;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnDelete != null)
                {
                    _btnDelete.Click -= btnDelete_Click;
                }

                _btnDelete = value;
                if (_btnDelete != null)
                {
                    _btnDelete.Click += btnDelete_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnAddVehicle
        {
            get
            {
                return _btnAddVehicle;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnAddVehicle != null)
                {
                    _btnAddVehicle.Click -= btnAddVehicle_Click;
                }

                _btnAddVehicle = value;
                if (_btnAddVehicle != null)
                {
                    _btnAddVehicle.Click += btnAddVehicle_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Panel pnlAssets
        {
            get
            {
                return _pnlAssets;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlAssets = value;
            }
        }

        internal virtual Weapon Weapon9
        {
            get
            {
                return _Weapon9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Weapon9 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewComboBoxColumn DataGridViewComboBoxColumn1
        {
            get
            {
                return _DataGridViewComboBoxColumn1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataGridViewComboBoxColumn1 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn1
        {
            get
            {
                return _DataGridViewTextBoxColumn1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataGridViewTextBoxColumn1 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn2
        {
            get
            {
                return _DataGridViewTextBoxColumn2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataGridViewTextBoxColumn2 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn3
        {
            get
            {
                return _DataGridViewTextBoxColumn3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataGridViewTextBoxColumn3 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Ammo
        {
            get
            {
                return _Ammo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Ammo = value;
            }
        }

        internal virtual System.Windows.Forms.PictureBox picCarColor1
        {
            get
            {
                return _picCarColor1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_picCarColor1 != null)
                {
                    _picCarColor1.Click -= picCarColor_Click;
                    _picCarColor1.Paint -= lblCarProperties_Paint;
                }

                _picCarColor1 = value;
                if (_picCarColor1 != null)
                {
                    _picCarColor1.Click += picCarColor_Click;
                    _picCarColor1.Paint += lblCarProperties_Paint;
                }
            }
        }

        internal virtual System.Windows.Forms.PictureBox picCarColor2
        {
            get
            {
                return _picCarColor2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_picCarColor2 != null)
                {
                    _picCarColor2.Click -= picCarColor_Click;
                    _picCarColor2.Paint -= lblCarProperties_Paint;
                }

                _picCarColor2 = value;
                if (_picCarColor2 != null)
                {
                    _picCarColor2.Click += picCarColor_Click;
                    _picCarColor2.Paint += lblCarProperties_Paint;
                }
            }
        }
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
                EventHandler EventHandler = chkProof_CheckedChanged;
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
                EventHandler EventHandler = chkProof_CheckedChanged;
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
                EventHandler EventHandler = chkProof_CheckedChanged;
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
                EventHandler EventHandler = chkProof_CheckedChanged;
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
    }
}
