/*
 * Declares fixed-size value types that reserve raw storage for native data whose fields are not
 * exposed. Each StructLayout Size sets the byte count, and the single private field exists only to
 * give the block alignment. Types with a long field align on 8 bytes, while the int-field group
 * aligns on 4 and does not carry UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

/// <summary>
/// UnsafeValueType marks the block as holding an unmanaged buffer that could overflow, so the
/// runtime applies buffer-overrun checks to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 27)]
[UnsafeValueType]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct OpaqueBlock27
{
	/// <summary>
	/// Never read or written by name. It only fixes alignment, while the declared Size supplies the
	/// remaining bytes.
	/// </summary>
	private long data;
}

[UnsafeValueType]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct OpaqueBlock28
{
	private long data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 29)]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct OpaqueBlock29
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 30)]
[UnsafeValueType]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct OpaqueBlock30
{
	private long data;
}

[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 31)]
internal struct OpaqueBlock31
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
[MiscellaneousBits(65)]
[UnsafeValueType]
[DebugInfoInPDB]
internal struct OpaqueBlock32
{
	private long data;
}

[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 33)]
internal struct OpaqueBlock33
{
	private long data;
}

[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 34)]
[UnsafeValueType]
[MiscellaneousBits(65)]
internal struct OpaqueBlock34
{
	private long data;
}

[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 35)]
[UnsafeValueType]
[MiscellaneousBits(65)]
internal struct OpaqueBlock35
{
	private long data;
}

[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType]
[MiscellaneousBits(65)]
internal struct OpaqueBlock36
{
	private long data;
}

[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 37)]
[UnsafeValueType]
[MiscellaneousBits(65)]
internal struct OpaqueBlock37
{
	private long data;
}

[UnsafeValueType]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 38)]
[MiscellaneousBits(65)]
internal struct OpaqueBlock38
{
	private long data;
}

[NativeCppClass]
[MiscellaneousBits(65)]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 39)]
[DebugInfoInPDB]
internal struct OpaqueBlock39
{
	private long data;
}

[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 40)]
[MiscellaneousBits(65)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlock40
{
	private long data;
}

[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 41)]
[MiscellaneousBits(65)]
[UnsafeValueType]
internal struct OpaqueBlock41
{
	private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[UnsafeValueType]
internal struct OpaqueBlock44
{
	private long data;
}

/// <summary>
/// From here on each block aligns on an int rather than a long. Sizes 28, 36 and 44 repeat here
/// with the smaller alignment.
/// </summary>
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
[MiscellaneousBits(65)]
internal struct OpaqueBlock12
{
	/// <summary>
	/// Serves for alignment only, like the long fields above.
	/// </summary>
	private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct OpaqueBlock20
{
	private int data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 28)]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct OpaqueBlock28Int
{
	private int data;
}

[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct OpaqueBlock36Int
{
	private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct OpaqueBlock44Int
{
	private int data;
}
