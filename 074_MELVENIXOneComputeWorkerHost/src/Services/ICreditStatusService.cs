using MELVENIX.One.Compute.StorageLibrary.Services;
using System.Composition;

namespace MELVENIX.One.Compute.WorkerHost.Services
{
    /// <summary>
    /// Provides client terminating credit status.
    /// </summary>
    public interface ICreditStatusService
    {
        /// <summary>
        /// Indicates if account has valid account admin.
        /// </summary>
        bool HasAccountAdmin { get; }

        /// <summary>
        /// Indicates if account has reached its credit limit.
        /// </summary>
        bool HasAccountReachedCreditLimit { get; }

        /// <summary>
        /// Available credit balance in the account.
        /// </summary>
        double AvailableCreditBalance { get; }

        /// <summary>
        /// Minimum credit limit value in the CCM system.
        /// </summary>
        double MinimumCreditLimit { get; }

        /// <summary>
        /// Initializes the credit status service with the necessary parameters.
        /// </summary>
        /// <param name="accountCreditBalanceStorageService"></param>
        /// <param name="accountLimitsStorageService"></param>
        /// <param name="accountId"></param>
        /// <param name="hasAccountAdmin"></param>
        void Initialize(IAccountCreditBalanceStorageService accountCreditBalanceStorageService, IAccountLimitsStorageService accountLimitsStorageService, string accountId, bool hasAccountAdmin);
    }
}
