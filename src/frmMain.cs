/*
 * Holds the state and construction of the editor's main window: menu items, tabs, grids, list
 * boxes, timers and nine custom Weapon controls, plus the tables, views and lists that hold the
 * data shown in them. Each control field carries AccessedThroughProperty, so code reaches the
 * control through a property of the named name rather than through the underscored field. The
 * constructor subscribes the form's own mouse, resize, load, click and key handlers, creates three
 * eight-element arrays for save-file slots and their menu items, and only then calls
 * InitializeComponent to build the controls. Disposal releases the component container first and
 * then the base form.
 */
namespace VC_Savegame_Editor {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    [DesignerGenerated]
    public partial class frmMain : Form {
        /// <summary>
        /// Container for components owned by the form; Dispose releases it only when it is not
        /// null, so a form that never created it still disposes without error.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// AccessedThroughProperty names the property through which this field is read and written;
        /// every control field below follows the same pattern, so renaming a field or its property
        /// means keeping the attribute string in step with the property name.
        /// </summary>
        [AccessedThroughProperty("mnuMain")]
        private MenuStrip _mnuMain;
        [AccessedThroughProperty("FájlToolStripMenuItem")]
        private ToolStripMenuItem _FájlToolStripMenuItem;
        [AccessedThroughProperty("BetöltésToolStripMenuItem")]
        private ToolStripMenuItem _BetöltésToolStripMenuItem;
        [AccessedThroughProperty("tabMain")]
        private TabControl _tabMain;
        [AccessedThroughProperty("tabGeneral")]
        private TabPage _tabGeneral;
        [AccessedThroughProperty("lblMissionName")]
        private Label _lblMissionName;
        [AccessedThroughProperty("tabWeapons")]
        private TabPage _tabWeapons;
        [AccessedThroughProperty("txtName")]
        private TextBox _txtName;
        [AccessedThroughProperty("MentésToolStripMenuItem")]
        private ToolStripMenuItem _MentésToolStripMenuItem;
        [AccessedThroughProperty("OpenFileDialog1")]
        private OpenFileDialog _OpenFileDialog1;
        [AccessedThroughProperty("chkKnuckle")]
        private CheckBox _chkKnuckle;
        /// <summary>
        /// Weapon is a custom control type; there are nine of these fields, and Weapon9 is declared
        /// much further down, so code must not assume that declaration order matches the numbering.
        /// </summary>
        [AccessedThroughProperty("Weapon1")]
        private Weapon _Weapon1;
        [AccessedThroughProperty("Weapon7")]
        private Weapon _Weapon7;
        [AccessedThroughProperty("Weapon6")]
        private Weapon _Weapon6;
        [AccessedThroughProperty("Weapon5")]
        private Weapon _Weapon5;
        [AccessedThroughProperty("Weapon4")]
        private Weapon _Weapon4;
        [AccessedThroughProperty("Weapon3")]
        private Weapon _Weapon3;
        [AccessedThroughProperty("Weapon2")]
        private Weapon _Weapon2;
        [AccessedThroughProperty("Weapon8")]
        private Weapon _Weapon8;
        [AccessedThroughProperty("timeVC")]
        private DateTimePicker _timeVC;
        [AccessedThroughProperty("lblTime")]
        private Label _lblTime;
        [AccessedThroughProperty("lblModDate")]
        private Label _lblModDate;
        [AccessedThroughProperty("lblModified")]
        private Label _lblModified;
        [AccessedThroughProperty("lblWeather")]
        private Label _lblWeather;
        [AccessedThroughProperty("cboWeather")]
        private ComboBox _cboWeather;
        [AccessedThroughProperty("lblMoney")]
        private Label _lblMoney;
        [AccessedThroughProperty("numMoney")]
        private NumericUpDown _numMoney;
        [AccessedThroughProperty("ToolStripSeparator1")]
        private ToolStripSeparator _ToolStripSeparator1;
        [AccessedThroughProperty("ExitToolStripMenuItem")]
        private ToolStripMenuItem _ExitToolStripMenuItem;
        [AccessedThroughProperty("OpenFileToolStripMenuItem")]
        private ToolStripMenuItem _OpenFileToolStripMenuItem;
        /// <summary>
        /// Eight numbered save-file items here and eight more with a "1" suffix further down; their
        /// count in each group equals the length of the saveMenu and loadMenu arrays allocated in
        /// the constructor.
        /// </summary>
        [AccessedThroughProperty("SaveFile1NotPresentToolStripMenuItem")]
        private ToolStripMenuItem _SaveFile1NotPresentToolStripMenuItem;
        [AccessedThroughProperty("ToolStripSeparator2")]
        private ToolStripSeparator _ToolStripSeparator2;
        [AccessedThroughProperty("SaveFile2NotPresentToolStripMenuItem")]
        private ToolStripMenuItem _SaveFile2NotPresentToolStripMenuItem;
        [AccessedThroughProperty("SaveFile3NotPresentToolStripMenuItem")]
        private ToolStripMenuItem _SaveFile3NotPresentToolStripMenuItem;
        [AccessedThroughProperty("SaveFile4NotPresentToolStripMenuItem")]
        private ToolStripMenuItem _SaveFile4NotPresentToolStripMenuItem;
        [AccessedThroughProperty("SaveFile5NotPresentToolStripMenuItem")]
        private ToolStripMenuItem _SaveFile5NotPresentToolStripMenuItem;
        [AccessedThroughProperty("SaveFile6NotPresentToolStripMenuItem")]
        private ToolStripMenuItem _SaveFile6NotPresentToolStripMenuItem;
        [AccessedThroughProperty("SaveFile7NotPresentToolStripMenuItem")]
        private ToolStripMenuItem _SaveFile7NotPresentToolStripMenuItem;
        [AccessedThroughProperty("SaveFile8NotPresentToolStripMenuItem")]
        private ToolStripMenuItem _SaveFile8NotPresentToolStripMenuItem;
        [AccessedThroughProperty("SaveAsToolStripMenuItem")]
        private ToolStripMenuItem _SaveAsToolStripMenuItem;
        [AccessedThroughProperty("ToolStripSeparator3")]
        private ToolStripSeparator _ToolStripSeparator3;
        [AccessedThroughProperty("SaveFile1NotPresentToolStripMenuItem1")]
        private ToolStripMenuItem _SaveFile1NotPresentToolStripMenuItem1;
        [AccessedThroughProperty("SaveFile2NotPresentToolStripMenuItem1")]
        private ToolStripMenuItem _SaveFile2NotPresentToolStripMenuItem1;
        [AccessedThroughProperty("SaveFile3NotPresentToolStripMenuItem1")]
        private ToolStripMenuItem _SaveFile3NotPresentToolStripMenuItem1;
        [AccessedThroughProperty("SaveFile4NotPresentToolStripMenuItem1")]
        private ToolStripMenuItem _SaveFile4NotPresentToolStripMenuItem1;
        [AccessedThroughProperty("SaveFile5NotPresentToolStripMenuItem1")]
        private ToolStripMenuItem _SaveFile5NotPresentToolStripMenuItem1;
        [AccessedThroughProperty("SaveFile6NotPresentToolStripMenuItem1")]
        private ToolStripMenuItem _SaveFile6NotPresentToolStripMenuItem1;
        [AccessedThroughProperty("SaveFile7NotPresentToolStripMenuItem1")]
        private ToolStripMenuItem _SaveFile7NotPresentToolStripMenuItem1;
        [AccessedThroughProperty("SaveFile8NotPresentToolStripMenuItem1")]
        private ToolStripMenuItem _SaveFile8NotPresentToolStripMenuItem1;
        [AccessedThroughProperty("tabPickups")]
        private TabPage _tabPickups;
        /// <summary>
        /// Grid control on the pickups tab; its columns are separate DataGridView column fields
        /// declared later in this class.
        /// </summary>
        [AccessedThroughProperty("dgvPickups")]
        private DataGridView _dgvPickups;
        [AccessedThroughProperty("cboFilter")]
        private ComboBox _cboFilter;
        [AccessedThroughProperty("lblFilter")]
        private Label _lblFilter;
        [AccessedThroughProperty("HelpToolStripMenuItem")]
        private ToolStripMenuItem _HelpToolStripMenuItem;
        [AccessedThroughProperty("AboutToolStripMenuItem")]
        private ToolStripMenuItem _AboutToolStripMenuItem;
        [AccessedThroughProperty("tabParkingCars")]
        private TabPage _tabParkingCars;
        [AccessedThroughProperty("tabGarages")]
        private TabPage _tabGarages;
        [AccessedThroughProperty("tabWeaponPickups")]
        private TabPage _tabWeaponPickups;
        [AccessedThroughProperty("numHealth")]
        private NumericUpDown _numHealth;
        [AccessedThroughProperty("lblHealth")]
        private Label _lblHealth;
        [AccessedThroughProperty("dgvWeapons")]
        private DataGridView _dgvWeapons;
        [AccessedThroughProperty("lblGangs")]
        private Label _lblGangs;
        [AccessedThroughProperty("cboGangWeapon")]
        private ComboBox _cboGangWeapon;
        [AccessedThroughProperty("lblFound")]
        private Label _lblFound;
        [AccessedThroughProperty("dgvVehicles")]
        private DataGridView _dgvVehicles;
        [AccessedThroughProperty("MapToolStripMenuItem")]
        private ToolStripMenuItem _MapToolStripMenuItem;
        [AccessedThroughProperty("ShowPickupsToolStripMenuItem")]
        private ToolStripMenuItem _ShowPickupsToolStripMenuItem;
        [AccessedThroughProperty("ShowCarsToolStripMenuItem")]
        private ToolStripMenuItem _ShowCarsToolStripMenuItem;
        [AccessedThroughProperty("ShowWeaponPickupsToolStripMenuItem")]
        private ToolStripMenuItem _ShowWeaponPickupsToolStripMenuItem;
        [AccessedThroughProperty("FilterToolStripMenuItem")]
        private ToolStripMenuItem _FilterToolStripMenuItem;
        [AccessedThroughProperty("PickupsToolStripMenuItem")]
        private ToolStripMenuItem _PickupsToolStripMenuItem;
        [AccessedThroughProperty("ToolStripComboBox2")]
        private ToolStripComboBox _ToolStripComboBox2;
        [AccessedThroughProperty("VehiclesToolStripMenuItem")]
        private ToolStripMenuItem _VehiclesToolStripMenuItem;
        [AccessedThroughProperty("ShowAllToolStripMenuItem")]
        private ToolStripMenuItem _ShowAllToolStripMenuItem;
        [AccessedThroughProperty("lstGangs")]
        private ListBox _lstGangs;
        [AccessedThroughProperty("cboGangCar")]
        private ComboBox _cboGangCar;
        [AccessedThroughProperty("ListBox1")]
        private ListBox _ListBox1;
        [AccessedThroughProperty("CustomToolStripMenuItem")]
        private ToolStripMenuItem _CustomToolStripMenuItem;
        [AccessedThroughProperty("WeaponsToolStripMenuItem")]
        private ToolStripMenuItem _WeaponsToolStripMenuItem;
        [AccessedThroughProperty("SaveFileDialog1")]
        private SaveFileDialog _SaveFileDialog1;
        [AccessedThroughProperty("picLoadOtherFile")]
        private PictureBox _picLoadOtherFile;
        [AccessedThroughProperty("ListBox2")]
        private ListBox _ListBox2;
        [AccessedThroughProperty("numAssetMaxMoney")]
        private NumericUpDown _numAssetMaxMoney;
        [AccessedThroughProperty("lstAssets")]
        private ListBox _lstAssets;
        [AccessedThroughProperty("ttMain")]
        private ToolTip _ttMain;
        [AccessedThroughProperty("lblAssets")]
        private Label _lblAssets;
        /// <summary>
        /// Text columns for a pickup's type and its three coordinates; each is a
        /// DataGridViewTextBoxColumn, so cells hold edited text rather than typed numbers.
        /// </summary>
        [AccessedThroughProperty("PickupType")]
        private DataGridViewTextBoxColumn _PickupType;
        [AccessedThroughProperty("CoordX")]
        private DataGridViewTextBoxColumn _CoordX;
        [AccessedThroughProperty("CoordY")]
        private DataGridViewTextBoxColumn _CoordY;
        [AccessedThroughProperty("CoordZ")]
        private DataGridViewTextBoxColumn _CoordZ;
        [AccessedThroughProperty("numAssetDailyMoney")]
        private NumericUpDown _numAssetDailyMoney;
        [AccessedThroughProperty("ToolStripSeparator4")]
        private ToolStripSeparator _ToolStripSeparator4;
        [AccessedThroughProperty("ReadCoordsToolStripMenuItem")]
        private ToolStripMenuItem _ReadCoordsToolStripMenuItem;
        [AccessedThroughProperty("btnDelete")]
        private Button _btnDelete;
        [AccessedThroughProperty("btnAddVehicle")]
        private Button _btnAddVehicle;
        [AccessedThroughProperty("pnlAssets")]
        private Panel _pnlAssets;
        [AccessedThroughProperty("Weapon9")]
        private Weapon _Weapon9;
        /// <summary>
        /// Combo-box column in a grid; its cells offer a fixed item list instead of free text.
        /// </summary>
        [AccessedThroughProperty("DataGridViewComboBoxColumn1")]
        private DataGridViewComboBoxColumn _DataGridViewComboBoxColumn1;
        [AccessedThroughProperty("DataGridViewTextBoxColumn1")]
        private DataGridViewTextBoxColumn _DataGridViewTextBoxColumn1;
        [AccessedThroughProperty("DataGridViewTextBoxColumn2")]
        private DataGridViewTextBoxColumn _DataGridViewTextBoxColumn2;
        [AccessedThroughProperty("DataGridViewTextBoxColumn3")]
        private DataGridViewTextBoxColumn _DataGridViewTextBoxColumn3;
        [AccessedThroughProperty("Ammo")]
        private DataGridViewTextBoxColumn _Ammo;
        [AccessedThroughProperty("picCarColor1")]
        private PictureBox _picCarColor1;
        [AccessedThroughProperty("picCarColor2")]
        private PictureBox _picCarColor2;
        [AccessedThroughProperty("lblAngle")]
        private Label _lblAngle;
        [AccessedThroughProperty("lblLoc")]
        private Label _lblLoc;
        /// <summary>
        /// Timer here is System.Windows.Forms.Timer, since only that namespace supplies a Timer
        /// among the usings, so its Tick handler runs on the UI thread and may touch controls
        /// directly.
        /// </summary>
        [AccessedThroughProperty("tmrViceAnimator")]
        private Timer _tmrViceAnimator;
        [AccessedThroughProperty("tvwGarages")]
        private TreeView _tvwGarages;
        [AccessedThroughProperty("cboGarageCar")]
        private ComboBox _cboGarageCar;
        [AccessedThroughProperty("pnlGarageCarAttribs")]
        private Panel _pnlGarageCarAttribs;
        /// <summary>
        /// Also a Windows Forms timer, raised on the UI thread like tmrViceAnimator.
        /// </summary>
        [AccessedThroughProperty("tmrFade")]
        private Timer _tmrFade;
        [AccessedThroughProperty("chkFireproof")]
        private CheckBox _chkFireproof;
        [AccessedThroughProperty("chkDamageproof")]
        private CheckBox _chkDamageproof;
        [AccessedThroughProperty("chkBulletproof")]
        private CheckBox _chkBulletproof;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("chkExplosionproof")]
        private CheckBox _chkExplosionproof;
        [AccessedThroughProperty("cboRadios")]
        private ComboBox _cboRadios;
        [AccessedThroughProperty("lblAngle2")]
        private Label _lblAngle2;
        [AccessedThroughProperty("ToolStripSeparator5")]
        private ToolStripSeparator _ToolStripSeparator5;
        [AccessedThroughProperty("SettingsToolStripMenuItem")]
        private ToolStripMenuItem _SettingsToolStripMenuItem;
        [AccessedThroughProperty("SaveToolStripMenuItem")]
        private ToolStripMenuItem _SaveToolStripMenuItem;
        [AccessedThroughProperty("ReloadToolStripMenuItem")]
        private ToolStripMenuItem _ReloadToolStripMenuItem;
        [AccessedThroughProperty("DataGridViewComboBoxColumn2")]
        private DataGridViewComboBoxColumn _DataGridViewComboBoxColumn2;
        [AccessedThroughProperty("DataGridViewTextBoxColumn4")]
        private DataGridViewTextBoxColumn _DataGridViewTextBoxColumn4;
        [AccessedThroughProperty("DataGridViewTextBoxColumn5")]
        private DataGridViewTextBoxColumn _DataGridViewTextBoxColumn5;
        [AccessedThroughProperty("DataGridViewTextBoxColumn6")]
        private DataGridViewTextBoxColumn _DataGridViewTextBoxColumn6;
        [AccessedThroughProperty("colAngle")]
        private DataGridViewTextBoxColumn _colAngle;
        [AccessedThroughProperty("colColor1")]
        private DataGridViewTextBoxColumn _colColor1;
        [AccessedThroughProperty("colColor2")]
        private DataGridViewTextBoxColumn _colColor2;
        [AccessedThroughProperty("DataGridViewTextBoxColumn7")]
        private DataGridViewTextBoxColumn _DataGridViewTextBoxColumn7;
        [AccessedThroughProperty("colDoor")]
        private DataGridViewTextBoxColumn _colDoor;
        /// <summary>
        /// Check-box columns, so their cells hold boolean values rather than text.
        /// </summary>
        [AccessedThroughProperty("colOwner")]
        private DataGridViewCheckBoxColumn _colOwner;
        [AccessedThroughProperty("colAvailable")]
        private DataGridViewCheckBoxColumn _colAvailable;
        [AccessedThroughProperty("VehicleID")]
        private DataGridViewTextBoxColumn _VehicleID;
        [AccessedThroughProperty("dgvVehicleAddress")]
        private DataGridViewTextBoxColumn _dgvVehicleAddress;
        [AccessedThroughProperty("ID")]
        private DataGridViewTextBoxColumn _ID;
        
        /// <summary>
        /// Remembers the file that is currently loaded; it starts as null because neither a field
        /// initializer nor the constructor assigns it.
        /// </summary>
        private string LoadedFile;
        private bool GotMap;
        /// <summary>
        /// Set to 0 in the constructor, which is the same as the default for an int.
        /// </summary>
        private int PanelStatus;
        private Color PanelColor;
        private int PanelFadeStart;
        private int SelectedGarageSlot;
        
        //Data
        private DataTable dataPickups;
        /// <summary>
        /// A DataView is a sorted and filtered window over its DataTable, so narrowing what the
        /// grid shows leaves the rows of dataPickups itself untouched.
        /// </summary>
        private DataView dataPickupsView;

        /// <summary>
        /// Weapon rows and their view follow the same table-plus-view arrangement as the pickups.
        /// </summary>
        private DataTable dataWeapons;
        private DataView dataWeaponsView;

        private DataTable dataVehicles;
        /// <summary>
        /// Public, unlike the other views, so code outside this form can read it or apply a filter
        /// and sort to the vehicle rows.
        /// </summary>
        public DataView dataVehiclesView;
        /// <summary>
        /// Holds an int position for the vehicle data; like every int field it is 0 until something
        /// assigns it.
        /// </summary>
        private int dataVehicleIndex;

        /// <summary>
        /// The gang table is the only one declared without a matching view.
        /// </summary>
        private DataTable dataGangs;

        /// <summary>
        /// Address lists kept separately for ordinary pickups and weapon pickups, so entries of one
        /// kind are never mixed into the other list.
        /// </summary>
        private List<PickupAddress> lstPickupAddr;
        private List<PickupAddress> lstWeaponAddr;
        /// <summary>
        /// Coord, AssetMoney and Vehicle are types of this program; each list holds one such
        /// element per entry.
        /// </summary>
        private List<Coord> lstRampages;
        private List<AssetMoney> lstAssetMoneys;
        private List<Vehicle> lstGarageCars;
        /// <summary>
        /// Stores one byte per entry; this is the only list of a primitive type among these fields.
        /// </summary>
        private List<byte> lstGarageCarTypes;

        //Flags
        private const bool IsAdmin = false;
        /// <summary>
        /// These flags are const, so none of them can change while the program runs; a public const
        /// like ShowErrors is copied into any code that reads it, so code outside this class sees a
        /// new value only after it is rebuilt too.
        /// </summary>
        public const bool ShowErrors = false;
        private const bool ForceMathing = false;
        private const bool ViceLoadScreenOn = true;

        /// <summary>
        /// The file name is a fixed constant, so choosing a different file means editing this line
        /// and rebuilding.
        /// </summary>
        private const string StartUpFile = "GTAVCsf4.b";
        /// <summary>
        /// An array of TreeNode objects; the constructor does not allocate it.
        /// </summary>
        private TreeNode[] DefaultGarages;

        /// <summary>
        /// Unlike saveMenu, loadMenu and sfs, this array is not allocated in the constructor.
        /// </summary>
        private Weapon[] weapons;
        /// <summary>
        /// Allocated with eight entries in the constructor; valid indexes are 0 to 7, and index 8
        /// throws IndexOutOfRangeException.
        /// </summary>
        private ToolStripMenuItem[] saveMenu;
        private ToolStripMenuItem[] loadMenu;

        private string path;
        /// <summary>
        /// Public array of eight save-file slots, indexes 0 to 7; its length is fixed when the
        /// constructor creates it.
        /// </summary>
        public SaveFileSlot[] sfs;

        /// <summary>
        /// An int array for weapon IDs; the constructor does not allocate it either.
        /// </summary>
        private int[] lstWepID;

        public frmMain() {
            // Handlers are attached before InitializeComponent; Load is raised only when the form
            // is first shown, so frmMain_Load always runs after the controls and the arrays below
            // exist.
            this.MouseMove += new MouseEventHandler(frmMain_MouseMove);
            this.Resize += new EventHandler(frmMain_Resize);
            base.Load += new EventHandler(frmMain_Load);
            this.Click += new EventHandler(frmMain_Click);
            this.KeyUp += new KeyEventHandler(frmMain_KeyUp);
            // Explicit start value for PanelStatus, equal to the int default.
            this.PanelStatus = 0;
            // The three arrays are created before InitializeComponent, so anything that runs while
            // the controls are built can already index them; each starts with eight empty elements
            // to fill.
            saveMenu = new ToolStripMenuItem[8];
            loadMenu = new ToolStripMenuItem[8];
            sfs = new SaveFileSlot[8];

            // Builds and lays out all the controls; no control field can be used before this call
            // returns.
            this.InitializeComponent();
        }

        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this method when only user code is
        /// being debugged.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing) {
            // try/finally guarantees that base.Dispose runs even when disposing the container
            // throws.
            try {
                // When disposing is false the call comes from the finalizer, where other managed
                // objects may already be finalized, so the container is released only on an
                // explicit Dispose.
                if (disposing && (this.components != null)) {
                    this.components.Dispose();
                }
            }
            finally {
                // The base Form disposal runs last, after the components the form owns have been
                // released.
                base.Dispose(disposing);
            }
        }
    }
}
