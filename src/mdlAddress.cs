/*
 * Holds the loaded save file as one shared byte array and reads and writes typed values in it at
 * fixed positions. Each field below is an Address built from two numbers. Every overload that
 * takes an Address resolves it through ExactAddress and forwards to the int overload, which
 * indexes sfBytes directly. Wider values are split into consecutive bytes in BitConverter order,
 * and floats are stored as their raw bit pattern via mdlMisc. A Coord is three floats back to
 * back. sfBytes must be filled before any call, since nothing here allocates it.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace VC_Savegame_Editor
{
	// VB.NET Module mdlAddress
	internal sealed class mdlAddress
	{

		/// <summary>
		/// Shared buffer every accessor works on; it is null until loaded elsewhere, so any Get or
		/// Set before that throws NullReferenceException.
		/// </summary>
		public static byte[] sfBytes;
		/// <summary>
		/// 25 slots, all zero until assigned; mdlMisc.hasonlit reads them as start offsets.
		/// </summary>
		public static int[] BlockStarts = new int[25];

		public static Address aModYear = new Address(1, 52);
		public static Address aModMonth = new Address(1, 54);
		public static Address aModDay = new Address(1, 58);
		public static Address aModHour = new Address(1, 60);
		public static Address aModMinute = new Address(1, 62);
		public static Address aModSec = new Address(1, 64);

		public static Address aHour = new Address(1, 96);
		public static Address aMinute = new Address(1, 100);
		public static Address aWeather = new Address(1, 144);
		public static Address aTimeSpeed = new Address(1, 109);

		public static Address aMoney = new Address(19, 8);
		public static Address aHealth = new Address(19, 38);

		public static Address aHPFound = new Address(19, 584);
		public static Address aUJAll = new Address(19, 576);
		public static Address aUJDone = new Address(19, 572);

		public static Address aKnuckle = new Address(2, 1054);
		public static Address aHitWeapons = new Address(2, 1078);
		public static Address aPistol = new Address(2, 1126);
		public static Address aPistolAmmo = new Address(2, 1138);
		public static Address aUzi = new Address(2, 1174);
		public static Address aUziAmmo = new Address(2, 1186);
		public static Address aShotgun = new Address(2, 1150);
		public static Address aShotgunAmmo = new Address(2, 1162);
		public static Address aMachineGun = new Address(2, 1198);
		public static Address aMachineGunAmmo = new Address(2, 1210);
		public static Address aHeavyWeapon = new Address(2, 1222);
		public static Address aHeavyWeaponAmmo = new Address(2, 1234);
		public static Address aSniper = new Address(2, 1246);
		public static Address aSniperAmmo = new Address(2, 1258);
		public static Address aGrenades = new Address(2, 1102);
		public static Address aGrenadesAmmo = new Address(2, 1114);
		public static Address aExtra = new Address(2, 1270);
		public static Address aExtraAmmo = new Address(2, 1282);

		public static Address aNumVehicles = new Address(15, 20);

		public static Address aTest = new Address(6, 194);

		/// <summary>
		/// Declared without a value here, so they stay null until assigned.
		/// </summary>
		public static Address[] aWeapons;
		public static Address[] aWeaponAmmos;

		public static void SetByte(Address addr, byte value)
		{
			sfBytes[addr.ExactAddress] = value;
		}

		public static void SetByte(int addr, byte value)
		{
			sfBytes[addr] = value;
		}

		public static void SetShort(Address addr, short value)
		{
			SetShort(addr.ExactAddress, value);
		}

		public static void SetShort(int addr, short value)
		{
			// GetBytes gives two bytes in machine order, low byte first on little-endian hardware,
			// so 0x1234 writes 34 then 12. The checked add throws OverflowException instead of
			// wrapping near int.MaxValue.
			byte[] bytes = BitConverter.GetBytes(value);
			sfBytes[addr] = bytes[0];
			sfBytes[checked(addr + 1)] = bytes[1];
		}

		public static void SetLong(Address addr, int value)
		{
			SetLong(addr.ExactAddress, value);
		}

		public static void SetLong(int addr, int value)
		{
			byte[] bytes = BitConverter.GetBytes(value);
			sfBytes[addr] = bytes[0];
			sfBytes[checked(addr + 1)] = bytes[1];
			sfBytes[checked(addr + 2)] = bytes[2];
			sfBytes[checked(addr + 3)] = bytes[3];
		}

		public static void SetFloat(Address addr, float value)
		{
			SetFloat(addr.ExactAddress, value);
		}

		public static void SetFloat(int addr, float value)
		{
			// SingleToHex returns the float's bit pattern as a boxed int, so the stored bytes are
			// the raw IEEE bits: 1.0f writes the int 0x3F800000, not the number 1.
			SetLong(addr, Conversions.ToInteger(mdlMisc.SingleToHex(value)));
		}

		public static void SetCoord(Address addr, Coord value)
		{
			SetCoord(addr.ExactAddress, value);
		}

		public static void SetCoord(int addr, Coord value)
		{
			// Y and Z follow at +4 and +8, so a coordinate occupies twelve bytes and addr+11 must
			// lie inside sfBytes.
			SetFloat(addr, value.X);
			SetFloat(checked(addr + 4), value.Y);
			SetFloat(checked(addr + 8), value.Z);
		}

		public static int GetByte(Address addr)
		{
			// Returns 0 to 255, the byte widened without sign.
			return sfBytes[addr.ExactAddress];
		}

		public static int GetByte(int addr)
		{
			return sfBytes[addr];
		}

		public static int GetShort(Address addr)
		{
			return GetShort(addr.ExactAddress);
		}

		public static int GetShort(int addr)
		{
			// Reads two bytes and sign-extends them, so FF FF comes back as -1, and SetShort with
			// -1 writes those same two bytes.
			return BitConverter.ToInt16(sfBytes, addr);
		}

		public static int GetLong(Address addr)
		{
			return GetLong(addr.ExactAddress);
		}

		public static int GetLong(int addr)
		{
			return BitConverter.ToInt32(sfBytes, addr);
		}

		public static float GetFloat(Address addr)
		{
			return mdlMisc.HexToSingle(GetLong(addr.ExactAddress));
		}

		public static float GetFloat(int addr)
		{
			return mdlMisc.HexToSingle(BitConverter.ToInt32(sfBytes, addr));
		}

		public static Coord GetCoord(Address addr)
		{
			return GetCoord(addr.ExactAddress);
		}

		public static Coord GetCoord(int addr)
		{
			// Starts as zeros and is filled field by field, so an out-of-range read throws before
			// any partial Coord is returned.
			var crd = new Coord(0f, 0f, 0f);
			crd.X = GetFloat(addr);
			crd.Y = GetFloat(checked(addr + 4));
			crd.Z = GetFloat(checked(addr + 8));
			return crd;
		}
	}
}
