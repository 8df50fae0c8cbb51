/*
 * Carries per-connection session data: an id, a Tier value named Client, a retry count, online and
 * authenticated flags, a channel, a host and a token. Each member is an independent get/set
 * property, so setting IsAuthenticated leaves IsOnline and Token untouched. A new instance starts
 * with Guid.Empty, zero counts, false flags and null strings.
 */
using System;

public class SessionInfo
{

	private Guid sessionId;

	private Tier client;

	private int retryCount;

	private bool isOnline;

	private byte channel;

	private string host;

	private string token;

	private bool isAuthenticated;

	public SessionInfo()
	{
	}
	public Guid SessionId
	{
		get
		{
			return this.sessionId;
		}
		set
		{
			this.sessionId = value;
		}
	}
	public Tier Client
	{
		get
		{
			return this.client;
		}
		set
		{
			this.client = value;
		}
	}
	public int RetryCount
	{
		get
		{
			return this.retryCount;
		}
		set
		{
			this.retryCount = value;
		}
	}
	public bool IsOnline
	{
		get
		{
			return this.isOnline;
		}
		set
		{
			this.isOnline = value;
		}
	}
	public byte Channel
	{
		get
		{
			return this.channel;
		}
		set
		{
			this.channel = value;
		}
	}
	public string Host
	{
		get
		{
			return this.host;
		}
		set
		{
			this.host = value;
		}
	}
	public string Token
	{
		get
		{
			return this.token;
		}
		set
		{
			this.token = value;
		}
	}
	public bool IsAuthenticated
	{
		get
		{
			return this.isAuthenticated;
		}
		set
		{
			this.isAuthenticated = value;
		}
	}
}
