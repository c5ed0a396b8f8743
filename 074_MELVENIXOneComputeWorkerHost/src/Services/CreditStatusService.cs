/*
 * Holds one account's credit state for parts that import it. Initialize stores two storage
 * services, an account id and an admin flag. The balance and limit properties then read storage
 * again on every access instead of caching. Before Initialize, or when a record is missing, both
 * values fall back to 0.
 */
using MELVENIX.One.Compute.StorageLibrary.Services;
using System.Composition;

namespace MELVENIX.One.Compute.WorkerHost.Services
{
    [Export(typeof(ICreditStatusService))]
    public class CreditStatusService : ICreditStatusService
    {
        private IAccountCreditBalanceStorageService accountCreditBalanceStorageService;
        private IAccountLimitsStorageService accountLimitsStorageService;
        private string accountId;

        public CreditStatusService()
        {
        }

        public bool HasAccountAdmin { get; private set; }
        /// <summary>
        /// Example: a balance of 5 and a minimum of 10 give true. With both at their fallback of 0
        /// the result is false, so an uninitialized service never reports the limit as reached.
        /// </summary>
        public bool HasAccountReachedCreditLimit => AvailableCreditBalance < MinimumCreditLimit;
        public double AvailableCreditBalance
        {
            get
            {
                if (accountCreditBalanceStorageService == null || string.IsNullOrEmpty(accountId))
                {
                    return 0;
                }
                var accountCreditBalance = accountCreditBalanceStorageService.GetItem(accountId);
                if (accountCreditBalance == null)
                {
                    return 0;
                }
                return accountCreditBalance.AvailableCredit;
            }
        }
        public double MinimumCreditLimit
        {
            get
            {
                if (accountLimitsStorageService == null || string.IsNullOrEmpty(accountId))
                {
                    return 0;
                }
                var creditLimit = accountLimitsStorageService.GetItem(accountId);
                if (creditLimit == null)
                {
                    return 0;
                }
                return creditLimit.MinimumCreditLimit;
            }
        }

        /// <summary>
        /// Must run before the properties mean anything. Calling it again points the same instance
        /// at another account.
        /// </summary>
        public void Initialize(
            IAccountCreditBalanceStorageService creditBalanceStorageService,
            IAccountLimitsStorageService limitsStorageService,
            string id,
            bool hasAccountAdmin)
        {
            accountCreditBalanceStorageService = creditBalanceStorageService;
            accountLimitsStorageService = limitsStorageService;
            accountId = id;
            HasAccountAdmin = hasAccountAdmin;
        }
    }
}
