using System;
using System.Threading;

#pragma warning disable 1570, 1574, 1584, 1591
namespace QuaneniaSoftware.Internal
{
  /// <summary>
  /// Provides misc. methods for working with exceptions.
  /// </summary>
  internal static class ExceptionHelper
  {
    /// <summary>
    /// Determines whether an exception is unrecoverable base on the CLR host specific exceptions.
    /// </summary>
    /// <param name="ex">The reference to the exception.</param>
    /// <returns>
    /// <see langword="true" /> if the specified exception is unrecoverable; otherwise, <see langword="false" />.
    /// </returns>
    public static bool IsFatalException(Exception ex) {
      // Catch blocks can test this to rethrow these rather than handle them. A null argument
      // returns false.
      return ex is OutOfMemoryException
          || ex is BadImageFormatException
          || ex is InvalidProgramException
          || ex is ThreadAbortException
          || ex is AppDomainUnloadedException
          || ex is CannotUnloadAppDomainException;
    }
  }
}
