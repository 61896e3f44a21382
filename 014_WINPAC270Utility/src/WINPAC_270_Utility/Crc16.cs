using System;

namespace WINPAC_270_Utility
{
	/// <summary>
	/// CRC-16 (polynomial 0xA001 reflected, start 0) of the FTP account block kept in EEPROM. The
	/// same class computes the stored and the checked value.
	/// </summary>
	public class Crc16
	{
		public byte[] ComputeChecksumBytes(byte[] bytes)
		{
			ushort crc = 0;
			foreach (byte b in bytes)
			{
				crc ^= b;
				for (int i = 0; i < 8; i++)
					crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
			}
			return BitConverter.GetBytes(crc);
		}
	}
}
