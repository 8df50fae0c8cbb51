/*
 * Tracks one task attempt against a Player target: active and completed flags, elapsed time,
 * attempt count and score, each a plain get/set property with no rule linking them. CreateDefault
 * is the factory and returns a fresh instance whose fields hold their type defaults.
 */
using System;

public class TaskProgress
{

	private Player target;

	private bool isActive;

	private TimeSpan elapsed;

	private int attempts;

	private int score;

	private bool isCompleted;

	public TaskProgress()
	{
	}
	public Player Target
	{
		get
		{
			return this.target;
		}
		set
		{
			this.target = value;
		}
	}
	public bool IsActive
	{
		get
		{
			return this.isActive;
		}
		set
		{
			this.isActive = value;
		}
	}
	public TimeSpan Elapsed
	{
		get
		{
			return this.elapsed;
		}
		set
		{
			this.elapsed = value;
		}
	}
	public int Attempts
	{
		get
		{
			return this.attempts;
		}
		set
		{
			this.attempts = value;
		}
	}
	public int Score
	{
		get
		{
			return this.score;
		}
		set
		{
			this.score = value;
		}
	}
	public bool IsCompleted
	{
		get
		{
			return this.isCompleted;
		}
		set
		{
			this.isCompleted = value;
		}
	}

	// 默认空数据
	public static TaskProgress CreateDefault()
	{
		// Each call builds a new object, so no two callers share state. The object starts with
		// Target null, Elapsed at TimeSpan.Zero, Attempts and Score at 0, and both flags false.
		TaskProgress ret = new TaskProgress();
		return ret;
	}
}
