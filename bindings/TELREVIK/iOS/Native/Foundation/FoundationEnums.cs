/*
 * Declares Foundation enumerations as C# enums whose underlying number is what native code
 * receives. The [Flags] types are bit masks combined with bitwise OR; the rest hold one code at a
 * time.
 */
using System;

/// <summary>
/// Foundation enumerations. They cross to native code as numbers, so each value is the native
/// NS_ENUM / NS_OPTIONS value.
/// </summary>
namespace TELREVIK.iOS.Native.Foundation
{
	/// <summary>
	/// The default signed int base type is what lets Ascending be -1.
	/// </summary>
	public enum NSComparisonResult
	{
		Ascending = -1,
		Same = 0,
		Descending = 1
	}

	/// <summary>
	/// These are single directory codes, not bits. They run from 1 to 22 and then jump to 99, 100
	/// and 101, so they can't be combined or treated as a continuous range.
	/// </summary>
	public enum NSSearchPathDirectory : uint
	{
		ApplicationDirectory = 1,
		DemoApplicationDirectory = 2,
		DeveloperApplicationDirectory = 3,
		AdminApplicationDirectory = 4,
		LibraryDirectory = 5,
		DeveloperDirectory = 6,
		UserDirectory = 7,
		DocumentationDirectory = 8,
		DocumentDirectory = 9,
		CoreServiceDirectory = 10,
		AutosavedInformationDirectory = 11,
		DesktopDirectory = 12,
		CachesDirectory = 13,
		ApplicationSupportDirectory = 14,
		DownloadsDirectory = 15,
		InputMethodsDirectory = 16,
		MoviesDirectory = 17,
		MusicDirectory = 18,
		PicturesDirectory = 19,
		PrinterDescriptionDirectory = 20,
		SharedPublicDirectory = 21,
		PreferencePanesDirectory = 22,
		ItemReplacementDirectory = 99,
		AllApplicationsDirectory = 100,
		AllLibrariesDirectory = 101
	}

	[Flags]
	public enum NSSearchPathDomainMask : uint
	{
		UserDomainMask = 1,
		LocalDomainMask = 2,
		NetworkDomainMask = 4,
		SystemDomainMask = 8,
		/// <summary>
		/// 0x0ffff sets the low sixteen bits, which include all four domain bits above; for
		/// example, UserDomainMask | LocalDomainMask is 3.
		/// </summary>
		AllDomainsMask = 0x0ffff
	}

	[Flags]
	public enum NSDirectoryEnumerationOptions : uint
	{
		None = 0,
		SkipsSubdirectoryDescendants = 1 << 0,
		SkipsPackageDescendants = 1 << 1,
		SkipsHiddenFiles = 1 << 2
	}

	[Flags]
	public enum NSFileManagerItemReplacementOptions : uint
	{
		None = 0,
		UsingNewMetadataOnly = 1 << 0,
		WithoutDeletingBackupItem = 1 << 1
	}

	[Flags]
	public enum NSVolumeEnumerationOptions : uint
	{
		None = 0,
		/// <summary>
		/// No option is named for bit 0, so the two options are 2 and 4, and together they make 6.
		/// </summary>
		SkipHiddenVolumes = 1 << 1,
		ProduceFileReferenceURLs = 1 << 2
	}

	[Flags]
	public enum NSEnumerationOptions : uint
	{
		None = 0,
		Concurrent = 1 << 0,
		Reverse = 1 << 1
	}

	public enum NSPropertyListFormat
	{
		OpenStepFormat = 1,
		XMLFormat_v1_0 = 100,
		BinaryFormat_v1_0 = 200
	}

	public enum NSStringEncoding : uint
	{
		ASCIIStringEncoding = 1,
		NEXTSTEPStringEncoding = 2,
		JapaneseEUCStringEncoding = 3,
		UTF8StringEncoding = 4,
		ISOLatin1StringEncoding = 5,
		SymbolStringEncoding = 6,
		NonLossyASCIIStringEncoding = 7,
		ShiftJISStringEncoding = 8,
		ISOLatin2StringEncoding = 9,
		UnicodeStringEncoding = 10,
		WindowsCP1251StringEncoding = 11,
		WindowsCP1252StringEncoding = 12,
		WindowsCP1253StringEncoding = 13,
		WindowsCP1254StringEncoding = 14,
		WindowsCP1250StringEncoding = 15,
		ISO2022JPStringEncoding = 21,
		MacOSRomanStringEncoding = 30,
		/// <summary>
		/// These values exceed int.MaxValue; for example, 0x90000100 is 2415919360. This is why the
		/// enum is based on uint.
		/// </summary>
		UTF16BigEndianStringEncoding = 0x90000100,
		UTF16LittleEndianStringEncoding = 0x94000100,
		UTF32StringEncoding = 0x8c000100,
		UTF32BigEndianStringEncoding = 0x98000100,
		UTF32LittleEndianStringEncoding = 0x9c000100
	}
}
