using System;
using System.IO;

namespace VC_Savegame_Editor.Tests
{
	/// <summary>
	/// A save file made for the tests: 25 blocks each led by its 4-byte length, values where the editor reads them,
	/// the checksum (the sum of all bytes but the last four) in the last four bytes.
	/// </summary>
	internal sealed class SaveFile
	{
		private static readonly int[] Lengths = { 200, 1300, 2100, 16, 16, 12 + 88 * 8, 16, 16, 4 + 52 * 12, 16, 16, 16, 16, 220, 36 + 185 * 44, 16, 16, 16, 600, 16, 16, 16, 16, 16, 16 };
		public readonly byte[] Bytes;
		public readonly int[] Starts = new int[25];

		public SaveFile(byte[] bytes = null)
		{
			for (int i = 1; i < Starts.Length; i++)
				Starts[i] = Starts[i - 1] + Lengths[i - 1] + 4;
			Bytes = bytes ?? new byte[Starts[24] + Lengths[24] + 8];
			if (bytes == null)
				for (int i = 0; i < Starts.Length; i++)
					Long(Starts[i], Lengths[i]);
		}

		public static SaveFile Read(string path)
		{
			return new SaveFile(File.ReadAllBytes(path));
		}

		/// <summary>The absolute offset of a block's byte, blocks counted from 1 as in mdlAddress.</summary>
		public int At(int block, int offset)
		{
			return Starts[block - 1] + offset;
		}

		public int Garage(int slot) { return Starts[2] + 12 + slot * 40; }
		public int Pickup(int index) { return Starts[8] + 8 + index * 52; }
		public int PickupCopy(int index) { return Starts[5] + 12 + index * 88; }
		public int Car(int index) { return Starts[14] + 36 + index * 44; }
		public int Gang(int record) { return Starts[13] + 16 + record * 24; }

		public SaveFile Byte(int at, int value) { Bytes[at] = (byte)value; return this; }
		public SaveFile Short(int at, int value) { BitConverter.GetBytes((short)value).CopyTo(Bytes, at); return this; }
		public SaveFile Long(int at, int value) { BitConverter.GetBytes(value).CopyTo(Bytes, at); return this; }
		public SaveFile Float(int at, float value) { BitConverter.GetBytes(value).CopyTo(Bytes, at); return this; }
		public SaveFile Coord(int at, float x, float y, float z) { return Float(at, x).Float(at + 4, y).Float(at + 8, z); }
		public int GetShort(int at) { return BitConverter.ToInt16(Bytes, at); }
		public int GetLong(int at) { return BitConverter.ToInt32(Bytes, at); }
		public float GetFloat(int at) { return BitConverter.ToSingle(Bytes, at); }

		public SaveFile Name(params byte[] letters)
		{
			for (int i = 0; i < letters.Length; i++)
				Bytes[4 + i * 2] = letters[i];
			return this;
		}

		public int Checksum()
		{
			int sum = 0;
			for (int i = 0; i < Bytes.Length - 4; i++)
				sum += Bytes[i];
			return sum;
		}

		public void Write(string path)
		{
			Long(Bytes.Length - 4, Checksum());
			File.WriteAllBytes(path, Bytes);
		}

		/// <summary>A pickup as the game keeps it twice: in block 9 (place, ammo or money, type) and in block 6 (type, place).</summary>
		public SaveFile AddPickup(int index, int type, float x, float y, float z, int ammo = 0)
		{
			Coord(Pickup(index), x, y, z).Long(Pickup(index) + 24, ammo).Short(Pickup(index) + 34, type);
			return Short(PickupCopy(index), type).Coord(PickupCopy(index) + 6, x, y, z);
		}

		public SaveFile AddCar(int index, int type, float x, float y, float z, int color1, int color2, int available)
		{
			Byte(At(15, 20), index + 1);
			return Byte(Car(index), type).Coord(Car(index) + 4, x, y, z).Float(Car(index) + 16, 90f)
				.Short(Car(index) + 20, color1).Short(Car(index) + 22, color2).Short(Car(index) + 40, available);
		}

		/// <summary>
		/// "Third", modified 2003-05-17 14:30:15, game time 8:45, rainy, $12345, health 150; knuckles, a knife,
		/// Colt 45 with 40 and Chrome Shotgun with 25 rounds; a Cheetah (colours 3, 7, V-Rock, bullet- and explosionproof)
		/// in the Starfish Island garage, an Admiral in the Vercetti Estate's first slot; a health and an armour pickup,
		/// a Colt 45 pickup with 60 rounds and a knuckle pickup; the Vercetti Estate asset (5000 / 1000) and the
		/// Starfish Island and Vercetti Estate garages owned; three parked cars: Admiral, Cheetah, Angel.
		/// </summary>
		public static SaveFile Sample()
		{
			SaveFile s = new SaveFile().Name((byte)'T', (byte)'h', (byte)'i', (byte)'r', (byte)'d');
			s.Short(52, 2003).Byte(54, 5).Byte(58, 17).Byte(60, 14).Byte(62, 30).Byte(64, 15);
			s.Byte(s.At(1, 96), 8).Byte(s.At(1, 100), 45).Byte(s.At(1, 144), 2).Long(s.At(19, 8), 12345).Byte(s.At(19, 38), 150);
			s.Byte(s.At(2, 1054), 1).Byte(s.At(2, 1078), 5).Byte(s.At(2, 1126), 17).Long(s.At(2, 1138), 40).Byte(s.At(2, 1150), 19).Long(s.At(2, 1162), 25);
			int[] gangCars = { 152, 163, 0, 146, 175, 159, 166, 212 }, gangWeapons = { 17, 23, 0, 18, 1, 6, 24, 3 };
			for (int i = 0; i < 8; i++)
				s.Byte(s.Gang(i), gangCars[i]).Byte(s.Gang(i) + 16, gangWeapons[i]);
			s.Byte(s.Garage(1), 145).Coord(s.Garage(1) + 4, 453.5f, 638.4f, 11f).Byte(s.Garage(1) + 28, 5).Byte(s.Garage(1) + 32, 3).Byte(s.Garage(1) + 33, 7).Byte(s.Garage(1) + 34, 4);
			s.Byte(s.Garage(11), 175).Coord(s.Garage(11) + 4, -359.4f, -545.2f, 12.5f).Byte(s.Garage(11) + 32, 1).Byte(s.Garage(11) + 33, 1).Byte(s.Garage(11) + 34, 2);
			s.AddPickup(0, 366, 100.5f, 200.25f, 10f).AddPickup(1, 368, -50f, 75f, 12f).AddPickup(2, 274, 300f, -400f, 11f, 60).AddPickup(3, 259, -20f, 30f, 10f);
			s.Coord(s.Pickup(4), -378.4f, -536.9f, 17.2f).Long(s.Pickup(4) + 24, 5000).Short(s.Pickup(4) + 32, 1000).Short(s.Pickup(4) + 34, 408);
			s.Coord(s.Pickup(5), 428.4f, 605.9f, 12.2f).Short(s.Pickup(5) + 34, 411).Coord(s.Pickup(6), -378.3f, -597.2f, 25.8f).Short(s.Pickup(6) + 34, 411);
			return s.AddCar(0, 175, 10f, 20f, 5f, 3, 7, -1).AddCar(1, 145, -100f, 50f, 6f, 1, 2, 0).AddCar(2, 166, 500f, -300f, 7f, 5, 5, -1);
		}
	}
}
