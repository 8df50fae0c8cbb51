using System;

/// <summary>
/// Id is the permanent key; UserName may change on binding, so look accounts up by Id.
/// </summary>
public interface IUserAccount : IEntity
{
    /// <summary>
    /// 用户Id，唯一，永久性
    /// </summary>
    Guid Id { get; set; }

    /// <summary>
    /// 用户名，可能会变，绑定保存导致用户名改变时修改为新的用户名
    /// </summary>
    string UserName { get; set; }

    /// <summary>
    /// 昵称
    /// </summary>
    string NickName { get; set; }

    /// <summary>
    /// 账户注册时间
    /// </summary>
    DateTime RegisterTime { get; set; }

    /// <summary>
    /// 通过了账号激活
    /// </summary>
    bool IsActivated { get; set; }

    /// <summary>
    /// 绑定了用户名
    /// </summary>
    bool HasUserNameBound { get; set; }
    /// <summary>
    /// 截止到该时刻为止，账户一直被封停至
    /// </summary>
    DateTime BannedUntil { get; set; }
    /// <summary>
    /// 登录的账户名是第三方账户的用户名，而非游戏的账户名
    /// 用户通过登录/注册/绑定的形式，将第三方账户名作为游戏的账户名使用
    /// </summary>
    bool IsThirdParty { get; set; }

}
