/// <summary>
/// Lists response status codes as int values, where each member's value equals the number in its
/// name and Status0 is zero.
/// </summary>
public enum ResponseStatus : int
{
    Status0 = 0,
    Status202 = 202,
    Status204 = 204,
    Status304 = 304,
    Status400 = 400,
    Status401 = 401,
    Status402 = 402,
    Status403 = 403,
    Status404 = 404,
    Status405 = 405,
    Status408 = 408,
    Status416 = 416,
    Status429 = 429,
    Status500 = 500,
    Status501 = 501,
    Status503 = 503,
    Status505 = 505,
}
