/*
 * Declares two bit-flag enums, where each BitN member equals 1 shifted left by N so members
 * combine with bitwise OR, and byte-sized enums for a phase and a tier.
 */
using System;

[Flags]
public enum PlayerFlags : int
{
    None = 0,
    Bit0 = 1,
    Bit1 = 2,
    Bit2 = 4,
    Bit3 = 8,
    Bit4 = 16,
    Bit5 = 32,
    Bit6 = 64,
    Bit7 = 128,
    Bit8 = 256,
    Bit9 = 512,
    Bit10 = 1024,
    Bit11 = 2048,
    Bit12 = 4096,
    Bit13 = 8192,
    Bit14 = 16384,
    Bit15 = 32768,
    Bit16 = 65536,
    Bit17 = 131072,
    Bit18 = 262144,
    Bit19 = 524288,
    Bit20 = 1048576,
    Bit21 = 2097152,
    Bit22 = 4194304,
    Bit23 = 8388608,
}

[Flags]
public enum SettingFlags : int
{
    None = 0,
    Bit0 = 1,
    Bit2 = 4,
    Bit3 = 8,
    Bit4 = 16,
    Bit5 = 32,
    Bit6 = 64,
    Bit7 = 128,
    Bit8 = 256,
    Bit9 = 512,
    Bit10 = 1024,
    Bit11 = 2048,
    Bit12 = 4096,
    Bit13 = 8192,
    Bit14 = 16384,
    Bit15 = 32768,
    Bit16 = 65536,
    Bit17 = 131072,
    Bit18 = 262144,
}

/// <summary>
/// Stored as a byte; None is 0, the default of an unset field.
/// </summary>
public enum Phase : byte
{
    None = 0,
    First = 1,
    Second = 2,
    Third = 3,
}

/// <summary>
/// Values rise from Lowest at 0 to Highest at 4, so tiers compare in numeric order.
/// </summary>
public enum Tier : byte
{
    Lowest = 0,
    Low = 1,
    Medium = 2,
    High = 3,
    Highest = 4,
}

public enum NetMessageChannel
{
}
