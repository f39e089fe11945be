/*
 * Presents one store product as a selectable plan. The constructor fills display text from the
 * product and three localized fragments. SelectPlanCommand hands this instance to the SelectPlan
 * delegate, which the owner must assign; exceptions from it are logged and reported, not rethrown.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using Infrastructure;

namespace Account.ViewModel;

public class ProductViewModel : ViewModelBase
{
    public string sku;
    public string name;
    public string priceTextText;
    public string pricePerMonthTextText;
    private bool isSelected;
    private bool isBestPrice;
    public bool hasTrial;
    public string trialInDays;
    public bool isMonthPlan;
   

    public ProductViewModel(Elrator.Apps.Product product, string[] strings)
    {
        GetProductInfo(product, strings);
        SelectPlanCommand = new AsyncCommand(ExecuteActivateShortcutCommandAsync, CanExecuteSelectPlanCommand);
    }

    public IAsyncCommand SelectPlanCommand { get; private set; }

    public Func<ProductViewModel, System.Threading.Tasks.Task> SelectPlan { get; set; }

    private bool CanExecuteSelectPlanCommand()
    {
        return true;
    }

    /// <summary>
    /// Awaits the delegate so that failures of the returned task are caught here too.
    /// </summary>
    async private System.Threading.Tasks.Task ExecuteActivateShortcutCommandAsync()
    {
        try
        {
            await SelectPlan(this);
        }
        catch (Exception ex)
        {
            Utils.Logger.Log(ex);
            Sentry.SentrySdk.CaptureException(ex);
        }
    }

    /// <summary>
    /// Each setter raises a change notification on every assignment, even when the value is the
    /// same.
    /// </summary>
    public string Name
    {
        get => name;
        set
        {
            name = value;
            RaisePropertyChanged("Name");
        }
    }

    public string PriceText
    {
        get => priceTextText;
        set
        {
            priceTextText = value;
            RaisePropertyChanged("PriceText");
        }
    }
    public string PricePerMonthText
    {
        get => pricePerMonthTextText;
        set
        {
            pricePerMonthTextText = value;
            RaisePropertyChanged("PricePerMonthText");
        }
    }
    public bool IsSelected
    {
        get => isSelected;
        set
        {
            isSelected = value;
            RaisePropertyChanged("IsSelected");
        }
    }
    public bool IsBestPrice
    {
        get => isBestPrice;
        set
        {
            isBestPrice = value;
            RaisePropertyChanged("IsBestPrice");
        }
    }

    public bool HasTrial
    {
        get => hasTrial;
        set
        {
            hasTrial = value;
            RaisePropertyChanged("HasTrial");
        }
    }

    public string TrialInDays
    {
        get => trialInDays;
        set
        {
            trialInDays = value;
            RaisePropertyChanged("TrialInDays");
        }
    }

    public bool IsMonthPlan
    {
        get => isMonthPlan;
        set
        {
            isMonthPlan = value;
            RaisePropertyChanged("IsMonthPlan");
        }
    }
   

    /// <summary>
    /// Does nothing unless the product is present and exactly three strings are given. Then
    /// strings[0] follows the total price when there is a trial, and strings[1] and strings[2] wrap
    /// the per-month price.
    /// </summary>
    public void GetProductInfo(Elrator.Apps.Product product, string[]strings)
    {
        if (product == null)
            return;
        if (strings == null)
            return;
        if (strings.Length != 3)
            return;

        this.Name = product.Name;
        // Amounts are in hundredths and formatted with the current culture. For example, 999 in a
        // currency with a known symbol, say $, gives $9.99; without a symbol the currency code
        // follows, as in 9.99USD.
        this.PriceText = (Utils.CurrencyHelper.TryGetCurrencySymbol(product.Data.TotalOrderAmount.Currency, out var symbol) ? symbol + (product.Data.TotalOrderAmount.Amount / 100.0).ToString() : (product.Data.TotalOrderAmount.Amount / 100.0).ToString() + product.Data.TotalOrderAmount.Currency) + (product.HasTrial ? strings[0] : "");
        // A plan counts as monthly when its total equals its per-month amount, for example 999 and
        // 999; a yearly total of 5988 against 499 does not.
        this.IsMonthPlan = (product.Data.TotalOrderAmount.Amount == product.Data.PricePerMonth.Amount);

        this.PricePerMonthText = strings[1] + (Utils.CurrencyHelper.TryGetCurrencySymbol(product.Data.PricePerMonth.Currency, out var ppmsymbol) ? ppmsymbol + (product.Data.PricePerMonth.Amount / 100.0).ToString() : (product.Data.PricePerMonth.Amount / 100.0).ToString() + product.Data.PricePerMonth.Currency) + strings[2];

        // The sku is written directly to the field, so no change notification is raised for it.
        sku = product.Sku;
        IsBestPrice = product.BestPrice;

        HasTrial = product.HasTrial;
        TrialInDays = product.TrialPeriodInDays.ToString();
    }    
}
