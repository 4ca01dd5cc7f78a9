/*
 * Computes a 16-bit CRC with polynomial 0x1021 (4129), taking each byte most-significant bit first
 * through a 256-entry table built in the constructor; InitialCrcValue chooses the start value.
 */
using System.Windows.Forms;
using SM_UniLog_2_Tool;

namespace SM_UniLog_2_Tool
{
	public enum InitialCrcValue { Zeros, NonZero1 = 0xffff, NonZero2 = 0x1D0F }

	public class Crc16Ccitt
	{
		const ushort poly = 4129;
		ushort[] table = new ushort[256];
		ushort initialValue = 0;

		public Crc16Ccitt(InitialCrcValue initialValue)
		{
			this.initialValue = (ushort)initialValue;

			for (ushort i = 0; i < table.Length; ++i)
			{
				ushort temp = 0;
				ushort a = (ushort)(i << 8);
				for (int j = 0; j < 8; ++j)
				{
					if (((temp ^ a) & 0x8000) != 0)
					{
						temp = (ushort)((temp << 1) ^ poly);
					}
					else
					{
						temp <<= 1;
					}
					a <<= 1;
				}
				table[i] = temp;
			}
		}

		public ushort ComputeChecksum(byte[] bytes)
		{
			ushort crc = this.initialValue;
			for (int i = 0; i < bytes.Length; ++i)
			{
				// The top byte of crc XOR the next input byte indexes the table; an empty array
				// returns the initial value unchanged.
				crc = (ushort)((crc << 8) ^ table[(((crc >> 8) ^ (0xff & bytes[i])))]);
			}
			return crc;
		}

		public byte[] ComputeChecksumBytes(byte[] bytes)
		{
			ushort crc = ComputeChecksum(bytes);
			// High byte first, so 0x1D0F gives {0x1D, 0x0F}.
			return new byte[] { (byte)(crc >> 8), (byte)(crc & 0xff) };
		}
	}
}
