/*
 * Holds account fields for one player, such as names, registration time, activation, binding and
 * ban state; the private constructor leaves Create as the only way to build one.
 */
using System;

public class PlayerAccount : IEntity, IUserAccount
{
    /// <summary>
    /// Created with the account and never replaced, because the field is readonly and AccountData
    /// has only a getter.
    /// </summary>
    private readonly ServerAddress accountData = new ServerAddress();

    private PlayerAccount()
    {
    }

    public ServerAddress AccountData
    {
        get { return this.accountData; }
    }

    public bool IsClientEntity { get; private set; }

    public Guid Id { get; set; }

    //passport，用户名
    public string UserName { get; set; }

    //展示用的昵称，和 UserName 有区别的地方是当 UserName 为空的时候 NickName 可以显示
    public string NickName { get; set; }

    public DateTime RegisterTime { get; set; }

    //账户是否被激活过
    public bool IsActivated { get; set; }

    //是否绑定用户名
    public bool HasUserNameBound { get; set; }

    //被封禁的时间
    public DateTime BannedUntil { get; set; }

    //是否是第三方登录的账户
    public bool IsThirdParty { get; set; }

    public static PlayerAccount Create()
    {
        return new PlayerAccount();
    }
}
