/*
 * The outcome of one call to the automation service: a success holding its result, or a failure
 * holding the service's error message.
 */
namespace Tobacco.Automation.Abstractions;

public interface ITaskResult<TResult>
{
    bool IsSuccessful { get; }

    string ErrorMessage { get; }

    TResult Result { get; }
}
