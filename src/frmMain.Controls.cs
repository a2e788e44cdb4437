using System.Runtime.CompilerServices;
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
                    _numAssetMaxMoney.ValueChanged -= numAssetDailyMoney_ValueChanged;
                }

                _numAssetMaxMoney = value;
                if (_numAssetMaxMoney != null)
                {
                    _numAssetMaxMoney.ValueChanged += numAssetDailyMoney_ValueChanged;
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
                    _numAssetDailyMoney.ValueChanged -= numAssetDailyMoney_ValueChanged;
                }

                _numAssetDailyMoney = value;
                if (_numAssetDailyMoney != null)
                {
                    _numAssetDailyMoney.ValueChanged += numAssetDailyMoney_ValueChanged;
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

        internal virtual System.Windows.Forms.Panel pnlAssetz
        {
            get
            {
                return _pnlAssetz;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlAssetz = value;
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
    }
}
