using System.Threading.Tasks;
using Elrator.Apps;

namespace Infrastructure.Interfaces
{
    /// <summary>
    /// The signed-in account: its profile, subscription state and the purchase and deletion hooks.
    /// </summary>
    public interface IAccountViewModel
    {
        Profile UserProfile { get; set; }
        bool IsGuest { get; set; }
        bool IsSubscription { get; set; }
        bool IsExpired { get; set; }
        bool IsPurchaseInitiated { get; set; }
        bool ShouldShowDiiaSection { get; }
        string AccountTypeForAnalytics { get; }
        System.Action PurchaseAction { get; set; }
        System.Action AccountDeleted { get; set; }
        void PurchaseOnboarding();
        void PurchaseDeepLink();
        void UpdateUserProfile();
        Task UpdateUserProfileAsync();
    }
}
