namespace VC_Savegame_Editor
{
	/// <summary>
	/// A place in the save file: the offset within a block (blocks counted from 1, each led by its 4-byte length).
	/// </summary>
	public struct Address
	{
		public int Block;
		public int Offset;

		public Address(int block, int offset)
		{
			Block = block;
			Offset = offset;
		}

		/// <summary>The absolute offset in mdlAddress.sfBytes, worked out from the loaded file's block starts.</summary>
		public int ExactAddress
		{
			get
			{
				return mdlAddress.BlockStarts[Block - 1] + Offset;
			}
		}
	}

	public class Coord
	{
		public float X;
		public float Y;
		public float Z;

		public Coord(float x, float y, float z)
		{
			X = x;
			Y = y;
			Z = z;
		}

		public override string ToString()
		{
			return mdlMisc.CoordToStr(X, Y, Z);
		}
	}

	/// <summary>A car parked in a garage slot.</summary>
	public struct Vehicle
	{
		public int Address;
		public byte Type;
		public Coord Location;
		public float Angle1;
		public float Angle2;
		public byte ProofFlags;
		public byte Color1;
		public byte Color2;
		public byte Radio;
	}

	/// <summary>A pickup's two records: Address1 in block 6, Address2 in block 9.</summary>
	public struct PickupAddress
	{
		public int Address1;
		public int Address2;
	}

	/// <summary>The money an owned asset makes, and where its pickup record stands.</summary>
	public struct AssetMoney
	{
		public int MaxMoney;
		public short DailyMoney;
		public int Address;
	}
}
