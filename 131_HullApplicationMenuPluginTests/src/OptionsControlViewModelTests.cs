/*
 * Declares an NUnit fixture for the options view model that contains no tests, so NUnit runs
 * nothing from it.
 */
using NUnit.Framework;

namespace HullApplicationMenuPlugin.Tests
{
    [TestFixture]
    internal class OptionsControlViewModelTests
    {
    }
}
