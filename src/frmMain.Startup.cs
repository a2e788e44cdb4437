/*
 * Prepares the main form once at load. It sets the save folder under the user's Documents
 * directory, reads the settings, builds lookup arrays, menus, data tables, the map and garage
 * templates, and then binds each DataTable to its grid through a DataView. Later loading and
 * saving rely on these structures, such as the parallel weapon arrays, the table column order and
 * the stored garage nodes. Any failure during startup is reported and the application exits.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VC_Savegame_Editor.My;


namespace VC_Savegame_Editor
{
    public partial class frmMain : Form
    {
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The path ends with a backslash so slot file names can be appended directly, as
                // SaveContent does.
                path = MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + @"\GTA Vice City User Files\";

                // Load settings.  Do this first.
                LoadSettings();

                InitializeAll();
                LoadViceStyle();

                this.OpenFileDialog1.InitialDirectory = path;

                // The grids show views rather than the tables, so sorting in a grid does not
                // reorder the table rows that the Save methods index by position.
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

        private void InitializeAll()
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

            // Keeps the RGB of the parent panel's background with alpha 0, giving a fully
            // transparent version of that colour.
            PanelColor = pnlGarageCarAttribs.Parent.BackColor;
            PanelColor = Color.FromArgb(0, PanelColor.R, PanelColor.G, PanelColor.B);

            // Creates one SaveFileSlot per slot file, indices 0 to 7, matching the eight entries
            // of loadMenu and saveMenu.
            Int32 i = 0;
            do
            {
                sfs[i] = new SaveFileSlot();
                i = checked(i + 1);
            }
            while (i <= 7);

            lstAssetMoneys = new System.Collections.Generic.List<AssetMoney>();
            lstRampages = new System.Collections.Generic.List<Coord>();
            Int32 lastPickup = checked(mdlMisc.PickupNames.Length - 1);
            for (i = 0; i <= lastPickup; i = checked(i + 1))
            {
                cboFilter.Items.Add(mdlMisc.PickupNames[i]);
            }
        }

        private void InitializeMenus()
        {
            // Entry t of both arrays stands for slot file t + 1, and SaveContent relies on this
            // when it relabels menus after a save.
            loadMenu = new ToolStripMenuItem[8] { SaveFile1NotPresentToolStripMenuItem, SaveFile2NotPresentToolStripMenuItem, SaveFile3NotPresentToolStripMenuItem, SaveFile4NotPresentToolStripMenuItem, SaveFile5NotPresentToolStripMenuItem, SaveFile6NotPresentToolStripMenuItem, SaveFile7NotPresentToolStripMenuItem, SaveFile8NotPresentToolStripMenuItem };
            saveMenu = new ToolStripMenuItem[8] { SaveFile1NotPresentToolStripMenuItem1, SaveFile2NotPresentToolStripMenuItem1, SaveFile3NotPresentToolStripMenuItem1, SaveFile4NotPresentToolStripMenuItem1, SaveFile5NotPresentToolStripMenuItem1, SaveFile6NotPresentToolStripMenuItem1, SaveFile7NotPresentToolStripMenuItem1, SaveFile8NotPresentToolStripMenuItem1 };
            foreach (ToolStripMenuItem item in loadMenu)
                item.Click += SaveFileNotPresentToolStripMenuItem_Click;
            foreach (ToolStripMenuItem item in saveMenu)
                item.Click += SaveFileNotPresentToolStripMenuItem1_Click;
        }

        private void InitializeCars()
		{
			// CarIDs and CarNames are parallel arrays: the name at index i belongs to the ID at
			// index i, so both must keep the same length and order.
			mdlMisc.CarIDs = new int[107]
			{
				175,
				180,
				146,
				166,
				215,
				159,
				163,
				229,
				154,
				226,
				234,
				235,
				152,
				228,
				212,
				161,
				168,
				187,
				145,
				236,
				165,
				167,
				202,
				210,
				164,
				181,
				211,
				203,
				157,
				149,
				192,
				220,
				147,
				137,
				185,
				193,
				179,
				196,
				222,
				204,
				224,
				232,
				233,
				155,
				131,
				141,
				223,
				216,
				130,
				133,
				201,
				140,
				214,
				217,
				230,
				148,
				153,
				144,
				197,
				173,
				200,
				191,
				134,
				207,
				178,
				156,
				227,
				143,
				160,
				219,
				171,
				194,
				231,
				195,
				183,
				209,
				162,
				136,
				172,
				170,
				205,
				206,
				198,
				225,
				177,
				158,
				135,
				174,
				190,
				213,
				199,
				182,
				176,
				169,
				132,
				139,
				150,
				189,
				138,
				184,
				218,
				221,
				142,
				208,
				151,
				186,
				188
			};
			mdlMisc.CarNames = new string[107]
			{
				"Admiral",
				"airtrain",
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
				"chopper",
				"Coach",
				"Coast Guard",
				"Comet",
				"Cuban Hermes",
				"deaddodo",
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
			};
			// The garage picker starts with "(Empty)" and then copies the grid column's items from
			// index 1 on, so both lists have the same count.
			cboGarageCar.Items.Add("(Empty)");
			for (int i = 1; i < DataGridViewComboBoxColumn2.Items.Count; i++)
				cboGarageCar.Items.Add(DataGridViewComboBoxColumn2.Items[i]);
		}

		private void InitializeWeapons()
		{
			// Index i of weapons, aWeapons and aWeaponAmmos describes the same slot. LoadWeapons
			// and SaveWeapons loop up to aWeapons.Length, so all three arrays need nine entries.
			weapons = new Weapon[9]
			{
				Weapon1,
				Weapon8,
				Weapon2,
				Weapon3,
				Weapon4,
				Weapon5,
				Weapon6,
				Weapon7,
				Weapon9
			};
			mdlAddress.aWeapons = new Address[9]
			{
				mdlAddress.aHitWeapons,
				mdlAddress.aPistol,
				mdlAddress.aUzi,
				mdlAddress.aShotgun,
				mdlAddress.aMachineGun,
				mdlAddress.aHeavyWeapon,
				mdlAddress.aSniper,
				mdlAddress.aGrenades,
				mdlAddress.aExtra
			};
			mdlAddress.aWeaponAmmos = new Address[9]
			{
				new Address(1, 0),
				mdlAddress.aPistolAmmo,
				mdlAddress.aUziAmmo,
				mdlAddress.aShotgunAmmo,
				mdlAddress.aMachineGunAmmo,
				mdlAddress.aHeavyWeaponAmmo,
				mdlAddress.aSniperAmmo,
				mdlAddress.aGrenadesAmmo,
				mdlAddress.aExtraAmmo
			};
			lstWepID = new int[34]
			{
				0,
				1,
				2,
				3,
				4,
				5,
				6,
				7,
				8,
				9,
				10,
				11,
				17,
				18,
				24,
				22,
				23,
				25,
				19,
				21,
				20,
				27,
				26,
				30,
				31,
				32,
				33,
				28,
				29,
				12,
				13,
				15,
				14,
				36
			};
			mdlMisc.WeaponNames = new string[33]
			{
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
			};
			// Slot 0 keeps its ammo field hidden, and SaveWeapons likewise never writes ammo for
			// it.
			for (int i = 1; i < weapons.Length; i++)
				weapons[i].VisibleAmmo = true;
		}

		private void InitializeMap()
		{
			// map.jpg is looked up in the working directory; without it, the map menu is disabled
			// and the custom zone option is removed.
			GotMap = File.Exists("map.jpg");
			if (GotMap)
			{
				// checked makes the size arithmetic below throw on overflow instead of wrapping.
				checked
				{
					dlgMap dlgMap = MyProject.Forms.dlgMap;
					dlgMap.picMap.Image = Image.FromFile("map.jpg");
					dlgMap.picMap.Size = dlgMap.picMap.Image.Size;
					dlgMap.picMap.SizeMode = PictureBoxSizeMode.StretchImage;
					// Records the image's own size before any later resizing of the picture box.
					dlgMap.mapOrigSize = dlgMap.picMap.Size;
					dlgMap.RefreshScrollBars();
					dlgMap.MaximumSize = new Size(dlgMap.picMap.Width + 51, dlgMap.picMap.Height + 100);
					dlgMap.RectangleShape1.Visible = false;
					dlgMap.RectangleShape1.Parent = dlgMap.picMap;
				}
			}
			else
			{
				MapToolStripMenuItem.Enabled = false;
				MyProject.Forms.dlgVehicleFilter.cboZone.Items.Remove("(Custom)");
				Interaction.MsgBox("Warning: 'map.jpg' is missing. You won't be able to use map functions!", MsgBoxStyle.Exclamation);
			}
		}

		/// <summary>
		/// LoadPickups, LoadVehicles and LoadGangs pass values to Rows.Add in this column order,
		/// and the Save methods read columns by number (vehicle column 13 is the record index).
		/// Reordering columns therefore breaks both loading and saving. Columns without a type
		/// default to string, and typed columns convert values when they are stored.
		/// </summary>
		private void InitializeDataTables()
		{
			dataPickups = new DataTable("Pickups");
			dataWeapons = new DataTable("Weapons");
			dataVehicles = new DataTable("Vehicles");
			dataGangs = new DataTable("Gangs");
			dataPickupsView = new DataView();
			dataWeaponsView = new DataView();
			dataVehiclesView = new DataView();
			lstPickupAddr = new List<PickupAddress>();
			lstWeaponAddr = new List<PickupAddress>();
			dataPickups.Columns.Add("PType");
			dataPickups.Columns.Add("CoordX", typeof(float));
			dataPickups.Columns.Add("CoordY", typeof(float));
			dataPickups.Columns.Add("CoordZ", typeof(float));
			dataWeapons.Columns.Add("PType");
			dataWeapons.Columns.Add("CoordX", typeof(float));
			dataWeapons.Columns.Add("CoordY", typeof(float));
			dataWeapons.Columns.Add("CoordZ", typeof(float));
			dataWeapons.Columns.Add("Ammo", typeof(short));
			dataVehicles.Columns.Add("Type");
			dataVehicles.Columns.Add("CoordX", typeof(float));
			dataVehicles.Columns.Add("CoordY", typeof(float));
			dataVehicles.Columns.Add("CoordZ", typeof(float));
			dataVehicles.Columns.Add("Angle", typeof(float));
			dataVehicles.Columns.Add("Color1", typeof(short));
			dataVehicles.Columns.Add("Color2", typeof(short));
			dataVehicles.Columns.Add("Alarm", typeof(byte));
			dataVehicles.Columns.Add("Locked", typeof(byte));
			dataVehicles.Columns.Add("Owner", typeof(byte));
			dataVehicles.Columns.Add("Available", typeof(short));
			dataVehicles.Columns.Add("VehicleID", typeof(byte));
			dataVehicles.Columns.Add("Address", typeof(int));
			dataVehicles.Columns.Add("ID", typeof(int));
			dataGangs.Columns.Add("GangCar", typeof(byte));
			dataGangs.Columns.Add("GangWeapon1", typeof(byte));
			dataGangs.Columns.Add("GangWeapon2", typeof(byte));
		}

		private void InitializeVehicleFilterDialog()
		{
			dlgVehicleFilter dlgVehicleFilter = MyProject.Forms.dlgVehicleFilter;
			dlgVehicleFilter.cboType.SelectedIndex = 0;
			dlgVehicleFilter.cboZone.SelectedIndex = 0;
			dlgVehicleFilter.zone[0] = new Coord(0f, 0f, 0f);
			dlgVehicleFilter.zone[1] = new Coord(0f, 0f, 0f);
			// Unlike the garage picker, the filter list takes every item, including index 0.
			for (int i = 0; i < DataGridViewComboBoxColumn2.Items.Count; i++)
				dlgVehicleFilter.cboType.Items.Add(DataGridViewComboBoxColumn2.Items[i]);
		}

		private void InitializeGarages()
		{
			lstGarageCars = new List<Vehicle>();
			lstGarageCarTypes = new List<byte>();
			// The designer-built garage nodes are cloned into this array. LoadPickups clears the
			// tree on every load and re-adds nodes from this array by index 0 to 5 for each garage
			// it finds.
			DefaultGarages = new TreeNode[tvwGarages.Nodes.Count];
			for (int i = 0; i < tvwGarages.Nodes.Count; i++)
				DefaultGarages[i] = (TreeNode)tvwGarages.Nodes[i].Clone();
			// -1 means no garage slot is selected; LoadGarages resets it the same way.
			SelectedGarageSlot = -1;
			lblLoc.Text = "";
			lblAngle.Text = "";
			lblAngle2.Text = "";
			FadeGarageItems(true);
		}
    }
}
