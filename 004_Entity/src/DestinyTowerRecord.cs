/*
 * Holds one record of destiny tower progress: a layer, sweep and bought-sweep counts, and the
 * times of the last sweep and the last boss fight, all as plain get/set values. The constructor is
 * private, so instances come only from Create, which returns counts at zero, both times at
 * DateTime.MinValue and IsClientEntity false.
 */
using System;

public class DestinyTowerRecord : IDestinyTowerProgress, IEntity
{

	/// <summary>
	/// A byte, so the layer runs from 0 to 255, the same type and range as
	/// GameSettings.MaxDestinyTowerLayer; nothing here checks one against the other.
	/// </summary>
	private byte layer;

	private byte sweepCount;

	private byte buySweepCount;

	private DateTime lastSweepTime;

	private DateTime lastFightWithBossTime;

	private bool isClientEntity;

	private DestinyTowerRecord() : base()
	{
	}
	public byte Layer
	{
		get
		{
			return this.layer;
		}
		set
		{
			this.layer = value;
		}
	}
	public byte SweepCount
	{
		get
		{
			return this.sweepCount;
		}
		set
		{
			this.sweepCount = value;
		}
	}
	public byte BuySweepCount
	{
		get
		{
			return this.buySweepCount;
		}
		set
		{
			this.buySweepCount = value;
		}
	}
	public DateTime LastSweepTime
	{
		get
		{
			return this.lastSweepTime;
		}
		set
		{
			this.lastSweepTime = value;
		}
	}
	public DateTime LastFightWithBossTime
	{
		get
		{
			return this.lastFightWithBossTime;
		}
		set
		{
			this.lastFightWithBossTime = value;
		}
	}
	/// <summary>
	/// False until the client marks the copy it holds.
	/// </summary>
	public bool IsClientEntity
	{
		get
		{
			return this.isClientEntity;
		}
		set
		{
			this.isClientEntity = value;
		}
	}
	// Self-instantiation helper function
	public static DestinyTowerRecord Create()
	{
		return new DestinyTowerRecord();
	}
}
