using System;

/// <summary>
/// A daily snapshot of one player, keyed by the supplied date.
/// </summary>
public class DailyPlayerRecord : IPlayerRecord<Player>, IEntity
{

	private Player playerEntity;

	private DateTime date;

	private bool isClientEntity;

	public DailyPlayerRecord()
	{
	}
	public Player PlayerEntity
	{
		get
		{
			return this.playerEntity;
		}
		set
		{
			this.playerEntity = value;
		}
	}
	public DateTime Date
	{
		get
		{
			return this.date;
		}
		set
		{
			this.date = value;
		}
	}

	// Self-instantiation helper function
	public static DailyPlayerRecord Create(IPlayer pEntity, DateTime aDate)
	{
		// The record stores whatever Player.CopyFrom returns, not the pEntity reference it was
		// given. Date is kept exactly as passed, time of day included.
		return new DailyPlayerRecord()
		{
				Date = aDate,
				PlayerEntity = Player.CopyFrom(pEntity)
		};
	}
	/// <summary>
	/// Create does not set this flag; the client sets it on the copies it holds.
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
}
