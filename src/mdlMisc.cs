/*
 * Collects helpers shared across the editor: error logging, and conversion between game
 * coordinates and pixel positions on the map dialog's picture box. It also holds a letter
 * substitution for text stored in saves, the float bit reinterpretation used by mdlAddress, and
 * lookups over parallel ID and name arrays. The lookups match by index, so each ID array and its
 * name array must stay in the same length and order. The last part compares two save files byte by
 * byte and reads values from any byte array, turning read errors into zero.
 */
using System;
using System.Drawing;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static VC_Savegame_Editor.My.MyProject;

namespace VC_Savegame_Editor
{

	internal sealed class mdlMisc
	{
		/// <summary>
		/// Parallel with PickupNames: the ID at index i belongs to the name at index i.
		/// </summary>
		public static int[] PickupIDs = new[] { 366, 368, 367, 375, 410 };
		public static string[] PickupNames = new[] { "Health", "Armor", "Adrenaline", "Bribe", "Hidden package" };

		/// <summary>
		/// Parallel with WeaponNames, which is filled elsewhere; the lookups below assume both
		/// arrays have the same length.
		/// </summary>
		public static int[] WeaponIDs = new int[] { 259, 260, 261, 262, 263, 264, 265, 266, 267, 268, 269, 274, 275, 283, 281, 282, 284, 277, 279, 278, 276, 280, 287, 288, 289, 290, 285, 286, 270, 291, 272, 271, 292 };
		public static string[] WeaponNames;
		public static int[] CarIDs;
		public static string[] CarNames;


		public static void BugReport(Exception ex)
		{
			try
			{
				// Opens error.log in the current directory in append mode, so each report is added
				// after the earlier ones.
				var sw = new StreamWriter("error.log", true);
				sw.WriteLine("-- " + Conversions.ToString(DateAndTime.Now) + " --");
				sw.WriteLine(ex.ToString());
				sw.WriteLine("\r\n-----------------------------\r\n");
				sw.Close();
			}
			catch (Exception exe)
			{
				// Any failure while logging is swallowed, so a report never raises a second
				// exception.
				ProjectData.SetProjectError(exe);
				ProjectData.ClearProjectError();
			}

		}

		public static Color GetColor(int index)
		{
			// Only indexes below Length - 1 read a color box. Larger ones give Black, while a
			// negative index throws.
			if (index < Forms.dlgColorSelection.ColorBoxes.Length - 1)
			{
				return Forms.dlgColorSelection.ColorBoxes[index].BackColor;
			}
			return Color.Black;
		}

		public static string CoordToStr(float x, float y, float z)
		{
			return string.Format("X = {0}  Y = {1}  Z = {2}", x, y, z);
		}

		public static string CoordToStr2D(Coord crd)
		{
			return string.Format("X = {0}  Y = {1}", crd.X, crd.Y);
		}

		public static Point CoordToLocation(double x, double y, bool forMark = true)
		{
			// Pixels per game unit, scaled by how much the picture box stretches the image. When
			// the box and the image are the same size, the scale is just the constant.
			double wstep = 0.25513539058649437 * ((double)Forms.dlgMap.picMap.Width / Forms.dlgMap.picMap.Image.Width);
			double hstep = 0.255860010111692 * ((double)Forms.dlgMap.picMap.Height / Forms.dlgMap.picMap.Image.Height);
			x = x + 2008.3;
			y = y - 2004.1;
			// Negating Y makes larger game Y values land at smaller pixel Y, higher on the
			// picture.
			y *= -1d;
			x *= wstep;
			y *= hstep;
			if (forMark)
			{
				// With forMark the point moves 3.5 pixels up and left. Trace for an unscaled image
				// and game (0,0): x = 2008.3 × 0.25514 ≈ 512.39 and y = 2004.1 × 0.25586 ≈ 512.77.
				// These become 508.89 and 509.27 and round to (509, 509).
				x -= 3.5;
				y -= 3.5;
			}
			var retval = new Point();
			// Math.Round rounds halves to even, and the checked cast throws OverflowException for
			// results outside the int range.
			retval.X = checked((int)Math.Round(x));
			retval.Y = checked((int)Math.Round(y));
			return retval;
		}

		public static Coord LocationToCoord(Point p)
		{
			// Inverse of CoordToLocation without the 3.5-pixel offset, so a point made with
			// forMark comes back shifted by that amount in game units; Z stays 0.
			var crd = new Coord(0f, 0f, 0f);
			double wstep = 0.25513539058649437 * ((double)Forms.dlgMap.picMap.Width / Forms.dlgMap.picMap.Image.Width);
			double hstep = 0.255860010111692 * ((double)Forms.dlgMap.picMap.Height / Forms.dlgMap.picMap.Image.Height);
			crd.X = p.X;
			crd.X = (float)(crd.X / wstep);
			crd.X = (float)(crd.X - 2008.3);
			crd.Y = p.Y;
			crd.Y = (float)(crd.Y / hstep);
			crd.Y = crd.Y * -1f;
			crd.Y = (float)(crd.Y + 2004.1);
			return crd;
		}

		public static string EncodeText(string text)
		{
			// Each accented letter becomes one character from Strings.Chr, and DecodeText applies
			// the same pairs in reverse, so the two lists must be edited together. A round trip
			// restores the text only if it held none of these code characters beforehand.
			text = text.Replace("á", Conversions.ToString(Strings.Chr(152)));
			text = text.Replace("é", Conversions.ToString(Strings.Chr(158)));
			text = text.Replace("í", Conversions.ToString(Strings.Chr(162)));
			text = text.Replace("ó", Conversions.ToString(Strings.Chr(166)));
			text = text.Replace("ö", Conversions.ToString(Strings.Chr(168)));
			text = text.Replace("ő", Conversions.ToString(Strings.Chr(167)));
			text = text.Replace("ú", Conversions.ToString(Strings.Chr(170)));
			text = text.Replace("ü", Conversions.ToString(Strings.Chr(172)));
			text = text.Replace("ű", Conversions.ToString(Strings.Chr(171)));
			text = text.Replace("Á", Conversions.ToString(Strings.Chr(129)));
			text = text.Replace("É", Conversions.ToString(Strings.Chr(135)));
			text = text.Replace("Í", Conversions.ToString(Strings.Chr(139)));
			text = text.Replace("Ó", Conversions.ToString(Strings.Chr(143)));
			text = text.Replace("Ö", Conversions.ToString(Strings.Chr(145)));
			text = text.Replace("Ő", Conversions.ToString(Strings.Chr(144)));
			text = text.Replace("Ú", Conversions.ToString(Strings.Chr(147)));
			text = text.Replace("Ü", Conversions.ToString(Strings.Chr(149)));
			text = text.Replace("Ű", Conversions.ToString(Strings.Chr(183)));
			return text;
		}

		public static string DecodeText(string text)
		{
			text = text.Replace(Conversions.ToString(Strings.Chr(152)), "á");
			text = text.Replace(Conversions.ToString(Strings.Chr(158)), "é");
			text = text.Replace(Conversions.ToString(Strings.Chr(162)), "í");
			text = text.Replace(Conversions.ToString(Strings.Chr(166)), "ó");
			text = text.Replace(Conversions.ToString(Strings.Chr(168)), "ö");
			text = text.Replace(Conversions.ToString(Strings.Chr(167)), "ő");
			text = text.Replace(Conversions.ToString(Strings.Chr(170)), "ú");
			text = text.Replace(Conversions.ToString(Strings.Chr(172)), "ü");
			text = text.Replace(Conversions.ToString(Strings.Chr(171)), "ű");
			text = text.Replace(Conversions.ToString(Strings.Chr(129)), "Á");
			text = text.Replace(Conversions.ToString(Strings.Chr(135)), "É");
			text = text.Replace(Conversions.ToString(Strings.Chr(139)), "Í");
			text = text.Replace(Conversions.ToString(Strings.Chr(143)), "Ó");
			text = text.Replace(Conversions.ToString(Strings.Chr(145)), "Ö");
			text = text.Replace(Conversions.ToString(Strings.Chr(144)), "Ő");
			text = text.Replace(Conversions.ToString(Strings.Chr(147)), "Ú");
			text = text.Replace(Conversions.ToString(Strings.Chr(149)), "Ü");
			text = text.Replace(Conversions.ToString(Strings.Chr(183)), "Ű");
			return text;
		}

		public static float HexToSingle(int value)
		{
			// Reinterprets the int's four bytes as a float without numeric conversion, so
			// 0x3F800000 gives 1.0f.
			byte[] bytes = BitConverter.GetBytes(value);
			return BitConverter.ToSingle(bytes, 0);
		}

		public static object SingleToHex(float value)
		{
			// Returns the bits as an object holding an int, which callers convert back with
			// Conversions.ToInteger.
			byte[] bytes = BitConverter.GetBytes(value);
			return BitConverter.ToInt32(bytes, 0);
		}

		public static string GetPickupNameByID(int id)
		{
			// Linear search in which the first matching ID wins; "?" means unknown.
			for (int i = 0; i < PickupIDs.Length; i++)
			{
				if (PickupIDs[i] == id)
				{
					return PickupNames[i];
				}
			}
			return "?";
		}

		public static string GetWeaponNameByID(int id)
		{
			for (int i = 0; i < WeaponIDs.Length; i++)
			{
				if (WeaponIDs[i] == id)
				{
					return WeaponNames[i];
				}
			}
			return "?";
		}

		public static int GetWeaponIDByName(string name)
		{
			for (int i = 0; i < WeaponNames.Length; i++)
			{
				// Binary, case-sensitive comparison; a result of 0 means no weapon has that name.
				if (Operators.CompareString(WeaponNames[i], name, false) == 0)
				{
					return WeaponIDs[i];
				}
			}
			return 0;
		}

		public static string GetVehicleNameByID(int id)
		{
			for (int i = 0; i < CarIDs.Length; i++)
			{
				if (CarIDs[i] == id)
				{
					return CarNames[i];
				}
			}
			return "(Random)";
		}

		public static byte GetVehicleIDByName(string name)
		{
			for (int i = 0; i < CarNames.Length; i++)
			{
				if (Operators.CompareString(CarNames[i], name, false) == 0)
				{
					// The checked cast throws OverflowException for IDs above 255, and 255 is
					// returned when no name matches.
					return checked((byte)CarIDs[i]);
				}
			}
			return 255;
		}

		public static void hasonlit()
		{
			var file1 = "C:\\Users\\Dorvenex\\Documents\\GTA Vice City User Files\\GTAVCsf1.b";
			var file2 = "C:\\Users\\Dorvenex\\Documents\\GTA Vice City User Files\\GTAVCsf4.b";

			var data1 = default(byte[]);
			var data2 = default(byte[]);
			data1 = File.ReadAllBytes(file1);

			data2 = File.ReadAllBytes(file2);

			// x = data1[1]*256 + data1[0], the first two bytes read low byte first; for example,
			// bytes 10 and 2 give 522.
			int x = checked(data1[1] * 256);
			x = checked(x + data1[0]);

			int x2 = checked(data2[1] * 256);
			x2 = checked(x2 + data2[0]);

			int dif = checked(x - x2);

			int countt = 11763;
			int i = 0;
			var i2 = default(int);
			var j = default(int);
			do
			{
				// For each i from 0 to 52282 the whole block scan runs again, and then position i
				// itself is checked. Both tests show a message for bytes that are 17 in the first
				// file and 23 in the second.
				try
				{
					int loopTo = checked(mdlAddress.BlockStarts.Length - 2);
					for (i2 = 0; i2 <= loopTo; i2++)
					{
						int loopTo1 = mdlAddress.BlockStarts[checked(i2 + 1)];
						for (j = 0; j <= loopTo1; j++)
						{
							// mdlMisc.GetByte returns 0 for positions past the array, so
							// out-of-range offsets never match.
							if (checked((mdlMisc.GetByte(checked(mdlAddress.BlockStarts[i2] + j), data1) == 17) & (mdlMisc.GetByte(checked(mdlAddress.BlockStarts[i2] + j), data2) == 23)))
							{
								int at = checked(mdlAddress.BlockStarts[i2] + j);
								string blockOutput = data1[at] + "   " + data2[at] + "   " + Conversion.Hex(at);
								Interaction.MsgBox(blockOutput);
							}
						}
					}
					if ((mdlMisc.GetByte(i, data1) == 17) & (checked(mdlMisc.GetByte(i, data1) + 6) == mdlMisc.GetByte(i, data2)))
					{
						string output = data1[i] + "   " + data2[i] + "   " + Conversion.Hex(i);
						Interaction.MsgBox(output);
					}
				}
				catch (Exception ex)
				{
					// An error in one pass is swallowed and the loop moves on to the next i.
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
				}
				i = checked(i + 1);
			}
			while (i <= 52282);
			Interaction.MsgBox("keksz");
		}


		public static int GetLong(int address, byte[] data)
		{
			int result = default;
			try
			{
				// Builds the value low byte first. Only the top byte is unchecked, so values with
				// its high bit set wrap to negative. Trace for FF FF FF FF: -16777216, then
				// -65536, then -256, then -1.
				int x = unchecked(data[address + 3] * 256 * 256 * 256);
				x = checked(x + (data[address + 2] * 256 * 256));
				x = checked(x + (data[address + 1] * 256));
				x = checked(x + data[address]);
				result = x;
			}
			catch (Exception ex)
			{
				// An out-of-range read is swallowed and the result stays 0, the same as a stored
				// zero.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			return result;
		}

		public static int GetByte(int address, byte[] data)
		{
			int result = default;
			try
			{
				int x = data[address];
				result = x;
			}
			catch (Exception ex)
			{
				// Same fallback as GetLong: an invalid address yields 0.
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
			return result;
		}

	}
}
