/*
 * Declares a single method that receives an exception for handling.
 */
using System;

namespace Infrastructure
{
    public interface IErrorHandler
    {
        void HandleError(Exception ex);
    }
}
