/// <summary>
/// Groups four plain numbers, Amount, Limit, Tier and Bonus, behind get/set properties with no
/// checks, so Amount may exceed Limit unless callers prevent it.
/// </summary>
public class ResourceCounters
{

	private uint amount;

	private uint limit;

	private byte tier;

	private uint bonus;

	public ResourceCounters()
	{
	}
	public uint Amount
	{
		get
		{
			return this.amount;
		}
		set
		{
			this.amount = value;
		}
	}
	public uint Limit
	{
		get
		{
			return this.limit;
		}
		set
		{
			this.limit = value;
		}
	}
	public byte Tier
	{
		get
		{
			return this.tier;
		}
		set
		{
			this.tier = value;
		}
	}
	public uint Bonus
	{
		get
		{
			return this.bonus;
		}
		set
		{
			this.bonus = value;
		}
	}
}
