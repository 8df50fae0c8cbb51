public interface IAssertion
{
    /// <summary>
    /// The result is a bool, so callers can branch on the checked condition.
    /// </summary>
    bool Assert(bool condition, string message);
}
