using System.Composition;

namespace MELVENIX.One.Compute.WorkerHost
{
    /// <summary>
    /// Specifies the resolution schemes for handling message contracts.
    /// </summary>
    /// <remarks>
    /// This enum is used to determine how message contracts should be resolved when running the worker host.
    /// It can specify whether to use the first available contract or to use all available contracts that implement a given contract.
    /// </remarks>
    public enum ContractResolutionSchemes
    {
        /// <summary>
        /// Uses the first available implementation of the contract.
        /// </summary>
        UseFirst,

        /// <summary>
        /// Uses all available implementations of the contract.
        /// </summary>
        UseAll
    }
}
