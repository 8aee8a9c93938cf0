/*
 * Carries one call's outcome: either success with a value and an empty error message, or failure
 * with a message and a null value.
 */
using Tobacco.Automation.Abstractions;

namespace Tobacco.Automation.GrpcClient.Models;

internal class TaskResult<TResult> : ITaskResult<TResult> where TResult : class
{
    public bool IsSuccessful { get; protected set; }

    public string ErrorMessage { get; protected set; }

    public TResult Result { get; set; } = default;

    /// <summary>
    /// Private, so instances come only from Fail and Success.
    /// </summary>
    private TaskResult(bool isSuccessful, string message, TResult result)
    {
        IsSuccessful = isSuccessful;
        ErrorMessage = message;
        Result = result;
    }

    public static TaskResult<TResult> Fail(string message) => new(false, message, default);

    public static TaskResult<TResult> Success(TResult result) => new(true, string.Empty, result);
}
