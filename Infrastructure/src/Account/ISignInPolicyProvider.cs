/*
 * Declares two Execute overloads taking a caller's Action, or a Func whose TResult is returned.
 */
#nullable enable
using System;

namespace Account
{
    public interface ISignInPolicyProvider
    {
        void Execute(Action action);
        TResult Execute<TResult>(Func<TResult> action);
    }
}
