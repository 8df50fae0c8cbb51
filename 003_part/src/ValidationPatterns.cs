/*
 * Holds a regex matching dbdata tags, capturing the Entity and id parts of param.
 */
using System.Text.RegularExpressions;

public static class ValidationPatterns
{
    #region Variables

    private static readonly Regex EntityRegex = new Regex(@"<dbdata param=\""(?<Entity>[^\&]*)(&*)(?<id>[^\""]*)[^\/]*/>");

    #endregion
}
