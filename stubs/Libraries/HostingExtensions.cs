/*
 * Stand-in for the Yangtao.Hosting.Extensions library, which no registry serves: the conversions
 * that the client calls, written from its callers.
 */
namespace Yangtao.Hosting.Extensions;

public static class HostingExtensions
{
    /// <summary>
    /// Unix seconds to local time; the inverse of ToUnixTimeSeconds.
    /// </summary>
    public static DateTime ToDateTimeForSeconds(this long seconds)
        => DateTimeOffset.FromUnixTimeSeconds(seconds).LocalDateTime;

    /// <summary>
    /// A local (or UTC) time to Unix seconds.
    /// </summary>
    public static long ToUnixTimeSeconds(this DateTime time)
        => new DateTimeOffset(time).ToUnixTimeSeconds();

    public static decimal? ToDecimal(this double value) => (decimal)value;

    public static bool IsNullOrEmpty<T>(this IEnumerable<T> source) => source == null || !source.Any();
}
