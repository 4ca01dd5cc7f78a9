/*
 * Round-trip tests for the settings file. Card gives each test a fresh folder and writes a filled
 * record, and Einstellungen.read loads it back field by field. Read must refuse a file with one
 * changed bit, a file one byte short or a missing file. Write must return false for a missing
 * folder. The checksum class is checked for the ASCII string 123456789 under each start value.
 */
using System.IO;
using System.Text;
using Xunit;

namespace SM_UniLog_2_Tool.Tests
{
	public class EinstellungenTests
	{
		[Fact]
		public void WriteThenRead_KeepsEveryKindOfField()
		{
			new Card();
			Card.Write(Card.Record());

			Einstellungen e = new Einstellungen();
			// On success, read hands back the same object it was given, with the file's record in
			// Einstellung.
			Assert.Same(e, e.read(e, Card.Ini));
			Einstellungen.struct_Einstellungen s = e.Einstellung;
			Assert.Equal(12345, s.u16_Seriennummer);
			Assert.Equal(-50, s.i16_A_Alarm_1);
			Assert.Equal(16, s.u8_M_Link_Adresse_Z6);
			Assert.Equal(0x000A0014u, s.u32_Jeti_EX_Ausblenden);
			Assert.Equal(new byte[] { 3, 0, 10, 255, 0, 0, 0, 0 }, s.u8_SBUS_Startslot);
		}

		[Fact]
		public void Read_RefusesChangedShortAndMissingFiles()
		{
			new Card();
			Card.Write(Card.Record());
			byte[] data = File.ReadAllBytes(Card.Ini);
			Einstellungen e = new Einstellungen();

			// Flipping one bit of one byte makes read return null. Flipping it back shows that
			// this bit alone caused the refusal.
			data[5] ^= 1;
			File.WriteAllBytes(Card.Ini, data);
			Assert.Null(e.read(e, Card.Ini));

			data[5] ^= 1;
			File.WriteAllBytes(Card.Ini, data);
			Assert.NotNull(e.read(e, Card.Ini));

			File.WriteAllBytes(Card.Ini, new byte[data.Length - 1]);
			Assert.Null(e.read(e, Card.Ini));

			File.Delete(Card.Ini);
			Assert.Null(e.read(e, Card.Ini));
		}

		[Fact]
		public void Write_IntoMissingFolder_ReturnsFalse()
		{
			new Card(withFolder: false);
			Einstellungen e = new Einstellungen();
			Assert.False(e.write(e, Path.Combine("fehlt", "x.ini")));
		}

		[Fact]
		public void Crc16Ccitt_OfCheckString_ForEachInitialValue()
		{
			byte[] check = Encoding.ASCII.GetBytes("123456789");
			Assert.Equal(0x31C3, new Crc16Ccitt(InitialCrcValue.Zeros).ComputeChecksum(check));
			Assert.Equal(0x29B1, new Crc16Ccitt(InitialCrcValue.NonZero1).ComputeChecksum(check));
			Assert.Equal(0xE5CC, new Crc16Ccitt(InitialCrcValue.NonZero2).ComputeChecksum(check));
			Assert.Equal(new byte[] { 0x29, 0xB1 }, new Crc16Ccitt(InitialCrcValue.NonZero1).ComputeChecksumBytes(check));
		}
	}
}
