/*
 * Holds the logger's settings record in memory and moves it to and from its file. read checks the
 * file length and the trailing checksum before it copies the bytes into the struct, so a short,
 * long or damaged file leaves the caller's record untouched. write goes the other way: it marshals
 * the struct into a buffer, computes the checksum over the record part and appends it. Both
 * methods catch every exception and report failure as null or false. The string arrays give the
 * display text for the index values stored in the record.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace SM_UniLog_2_Tool
{
	/// <summary>
	/// The logger's settings record and its file on the memory card: the record's bytes as the
	/// logger's C struct lays them out (Pack 1), followed by their CRC-16, high byte first.
	/// </summary>
	public class Einstellungen
	{
		/// <summary>
		/// Pack = 1 leaves no padding, so the field order and types fix Marshal.SizeOf and the
		/// expected file length; adding, removing or reordering a field makes read reject every
		/// existing file.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct struct_Einstellungen
		{
			public UInt16 u16_Seriennummer;
			public UInt16 u16_Firmwareversion;
			public UInt16 u16_Datenrate;
			public UInt16 u16_Startmodus;
			public UInt16 u16_Autostart_Strom;
			public UInt16 u16_Autostart_Rx;
			public UInt16 u16_Autostart_Zeit;
			public UInt16 u16_Stromsensor;
			public UInt16 u16_A1_Modus;
			public UInt16 u16_A2_Modus;
			public UInt16 u16_A3_Modus;
			public UInt16 u16_Blatt_Polzahl;
			public UInt16 u16_Getriebe_Faktor;
			public UInt16 u16_Limiter_Modus;
			public UInt16 u16_Energie_Limit;
			public UInt16 u16_Min_Max_per_Rx;
			public UInt16 u16_Telemetrie_Auswahl;
			public UInt16 u16_Kapazitaetsmessung;
			public UInt16 u16_Stromoffset_Modus;
			public UInt16 u16_Vario_Schwelle_Steigen;
			public UInt16 u16_Vario_Schwelle_Sinken;
			public UInt16 u16_FrSky_Adresse;
			public UInt16 u16_Vario_Faktor;
			public UInt16 u16_Vario_Ton;
			public UInt16 u16_Vario_aus_bei_Motor;
			public UInt16 u16_Stopmodus;
			public UInt16 u16_Vario_Filter;
			public UInt16 u16_Zeit_setzen;
			public UInt16 u16_Telemetrie_Alarme;
			public Int16 i16_Strom_Alarm;
			public Int16 i16_Startspannung_Alarm;
			public Int16 i16_Spannung_Alarm;
			public Int16 i16_Kapazitaet_Alarm;
			public Int16 i16_Hoehe_Alarm;
			public Int16 i16_Rx_Spannung_Alarm;
			public Int16 i16_Zellenspannung_Alarm;
			public Int16 i16_A_Alarm_1;
			public Int16 i16_A_Alarm_2;
			public Int16 i16_A_Alarm_3;
			public Int16 i16_Energie_Alarm;
			public Int16 i16_rpm_min_Alarm;
			public Int16 i16_rpm_max_Alarm;
			public UInt16 u16_A_Alarm_Richtung_1;
			public UInt16 u16_A_Alarm_Richtung_2;
			public UInt16 u16_A_Alarm_Richtung_3;
			public byte u8_M_Link_Adresse_Spannung;
			public byte u8_M_Link_Adresse_Strom;
			public byte u8_M_Link_Adresse_Drehzahl;
			public byte u8_M_Link_Adresse_Kapazitaet;
			public byte u8_M_Link_Adresse_Vario;
			public byte u8_M_Link_Adresse_Hoehe;
			public byte u8_M_Link_Adresse_Hoehengewinn;
			public byte u8_M_Link_Adresse_A1;
			public byte u8_M_Link_Adresse_A2;
			public byte u8_M_Link_Adresse_A3;
			public byte u8_M_Link_Adresse_Zelle_min;
			public byte u8_M_Link_Adresse_Z1;
			public byte u8_M_Link_Adresse_Z2;
			public byte u8_M_Link_Adresse_Z3;
			public byte u8_M_Link_Adresse_Z4;
			public byte u8_M_Link_Adresse_Z5;
			public byte u8_M_Link_Adresse_Z6;
			public byte u8_M_Link_Adresse_Energie;
			public byte u8_M_Link_Adresse_Restkapazitaet;
			/// <summary>
			/// With no padding this field starts at byte offset 109: 29 UInt16 fields, 13 Int16
			/// fields and 3 UInt16 fields take 90 bytes, and the 19 bytes before it bring that to
			/// 109.
			/// </summary>
			public UInt32 u32_Jeti_EX_Ausblenden;
			public byte u8_Spektrum_Sensoren;
			public byte u8_Spektrum_Nummer;
			public byte u8_sanftes_Nullen_aus;
			public byte u8_fixe_Seriennummer;
			public byte u8_Robbe_T_Box;
			public byte u8_P2Bus_Adresse;
			/// <summary>
			/// SizeConst fixes the array at 8 bytes in the layout, which makes the record 109 + 4 +
			/// 6 + 8 = 127 bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public byte[] u8_SBUS_Startslot;
		}

		public struct_Einstellungen Einstellung { get; set; }
		public string PathToIni { get; set; }
		public string SearchForOnlineUpdate { get; set; }
		public string SearchForFirmwareUpdate { get; set; }
		public bool Changed { get; set; }
		public bool Uhrzeit_Hinweis_gezeigt { get; set; }

		// An entry's index is the value stored in the record.
		public string[] Datenraten = { "1 Hz", "2 Hz", "5 Hz", "10 Hz", "20 Hz", "50 Hz" };
		public string[] Startmodi = { "Strom", "Rx", "Zeit" };
		public string[] Varioton = { "aus", "auf", "auf/ab" };
		public string[] Variofilter = { "schwach", "mittel", "stark" };
		public string[] VarioausbeiMotor = { "aus", "ein" };
		public string[] Stromsensor = { "40 / 80 A", "150 A", "400 A" };
		public string[] AxModus = { "Spannung", "Temperatur", "Strom" };
		public string[] AxEinheit = { "V", "°C", "A" };
		public string[] Rx_Steuerung = { "aus", "ein" };
		public string[] HoTT_Modus = { "GAM", "EAM" };
		public string[] Telemetrie_Auswahl = { "HoTT GAM", "Futaba", "Jeti EX", "M-Link", "FrSky", "Spektrum", "PowerBox" };
		public string[] Kapazitaetsmessung = { "fortsetzen", "neu" };
		public string[] Stromoffset_Modus = { "immer", "einmal" };
		public string[] LimiterModus = { "aus", "ein" };
		public string[] Stopmodus = { "aus", "ein" };
		public string[] A_Alarm_Richtung = { ">", "<" };
		public string[] sanftes_Nullen_aus = { "ein", "aus" };

		// FrSky S.Port physical IDs 1..28.
		public byte[] FrSky_Adressen = { 0x00, 0xA1, 0x22, 0x83, 0xE4, 0x45, 0xC6, 0x67, 0x48, 0xE9, 0x6A, 0xCB, 0xAC, 0x0D,
			0x8E, 0x2F, 0xD0, 0x71, 0xF2, 0x53, 0x34, 0x95, 0x16, 0xB7, 0x98, 0x39, 0xBA, 0x1B };

		public Einstellungen()
		{
			// A default struct has a null array, so the constructor allocates the 8 bytes before
			// write can marshal the record.
			struct_Einstellungen s = new struct_Einstellungen();
			s.u8_SBUS_Startslot = new byte[8];
			Einstellung = s;
		}

		/// <summary>
		/// Reads the record from path into e. Returns null when the file is missing, has another
		/// length or its checksum does not match.
		/// </summary>
		public Einstellungen read(Einstellungen e, string path)
		{
			try
			{
				// A missing or unreadable file throws here, and the catch below turns that into
				// null.
				byte[] data = File.ReadAllBytes(path);
				int size = Marshal.SizeOf(typeof(struct_Einstellungen));
				// The record is 127 bytes and the checksum adds 2, so only a 129-byte file is
				// accepted.
				if (data.Length != size + 2)
					return null;

				byte[] record = new byte[size];
				Array.Copy(data, record, size);
				// The checksum covers only the record bytes and not the two stored checksum bytes,
				// so write has to compute it over the same range.
				byte[] crc = new Crc16Ccitt(InitialCrcValue.NonZero1).ComputeChecksumBytes(record);
				if (crc[0] != data[size] || crc[1] != data[size + 1])
					return null;

				// Pinning keeps the array at a fixed address while PtrToStructure reads it; the
				// finally block releases the pin even if marshaling throws.
				GCHandle handle = GCHandle.Alloc(record, GCHandleType.Pinned);
				try
				{
					// e is changed only after both checks pass, and the method returns that same
					// object.
					e.Einstellung = (struct_Einstellungen)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(struct_Einstellungen));
				}
				finally
				{
					handle.Free();
				}
				return e;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Writes e's record and its checksum to path. Returns false when the file can't be written.
		/// </summary>
		public bool write(Einstellungen e, string path)
		{
			try
			{
				int size = Marshal.SizeOf(typeof(struct_Einstellungen));
				// The extra two bytes at the end take the checksum once the struct has been
				// marshaled into the first size bytes.
				byte[] data = new byte[size + 2];
				GCHandle handle = GCHandle.Alloc(data, GCHandleType.Pinned);
				try
				{
					// fDeleteOld is false because the buffer is freshly zeroed and holds nothing
					// to release.
					Marshal.StructureToPtr(e.Einstellung, handle.AddrOfPinnedObject(), false);
				}
				finally
				{
					handle.Free();
				}
				// The record is copied out so the checksum is computed over exactly the bytes that
				// read will check.
				byte[] record = new byte[size];
				Array.Copy(data, record, size);
				new Crc16Ccitt(InitialCrcValue.NonZero1).ComputeChecksumBytes(record).CopyTo(data, size);
				// WriteAllBytes replaces any existing file with these size + 2 bytes.
				File.WriteAllBytes(path, data);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
