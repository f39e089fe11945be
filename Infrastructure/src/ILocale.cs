/// <summary>
/// Declares a flat set of read-write string properties, one per piece of display text, grouped by
/// name prefix into screens and features such as alerts, settings, updates and the welcome flow.
/// Each member has both get and set, so an implementation can be filled in after construction and a
/// caller can overwrite single strings. The interface declares no methods or events, so any lookup
/// by key, fallback or change notification lives in implementations. A string read and kept by a
/// caller will not change if the property is assigned later, since strings are immutable. Adding a
/// member here breaks every implementer until it supplies both accessors.
/// </summary>
public interface ILocale
{
    /// <summary>
    /// Account-deleted screen: a title, a message split across two members and two button captions.
    /// Because the message is two strings, the layout decides how they are joined or spaced.
    /// </summary>
    string AccountDeletedButtonContactSupport { get; set; }
    string AccountDeletedButtonTryOtherCreds { get; set; }
    string AccountDeletedMessage1 { get; set; }
    string AccountDeletedMessage2 { get; set; }
    string AccountDeletedTitle { get; set; }

    /// <summary>
    /// Additional-features section: the extension, enhancers and streaming-services entries each
    /// have Title, SubTitle and Cta, and enhancers add a toggle title and subtitle. Manage devices
    /// has Title, SubTitle, AddNewDeviceCta and AvailableOn instead of a plain Cta. NewLabel and
    /// Title stand alone for the section.
    /// </summary>
    string AdditionalFeaturesChromeExtensionCta { get; set; }
    string AdditionalFeaturesChromeExtensionSubTitle { get; set; }
    string AdditionalFeaturesChromeExtensionTitle { get; set; }
    string AdditionalFeaturesEnhancersCta { get; set; }
    string AdditionalFeaturesEnhancersSubTitle { get; set; }
    string AdditionalFeaturesEnhancersTitle { get; set; }
    string AdditionalFeaturesEnhancersToggleSubTitle { get; set; }
    string AdditionalFeaturesEnhancersToggleTitle { get; set; }
    string AdditionalFeaturesManageDevicesAddNewDeviceCta { get; set; }
    string AdditionalFeaturesManageDevicesAvailableOn { get; set; }
    string AdditionalFeaturesManageDevicesSubTitle { get; set; }
    string AdditionalFeaturesManageDevicesTitle { get; set; }
    string AdditionalFeaturesNewLabel { get; set; }
    string AdditionalFeaturesStreamingServicesCta { get; set; }
    string AdditionalFeaturesStreamingServicesSubTitle { get; set; }
    string AdditionalFeaturesStreamingServicesTitle { get; set; }
    string AdditionalFeaturesTitle { get; set; }
    /// <summary>
    /// Alert dialogs use both the Alert and Alerts prefixes but share one shape: Title, Message,
    /// PrimaryButtonText and usually CloseButtonText. The failed-to-add-device alert has only a
    /// title and a primary button, so showing a message there needs a new Message member.
    /// </summary>
    string AlertFailedToAddNewDevicePrimaryButtonText { get; set; }
    string AlertFailedToAddNewDeviceTitle { get; set; }
    string AlertLoginWithOtherAccountCloseButtonText { get; set; }
    string AlertLoginWithOtherAccountMessage { get; set; }
    string AlertLoginWithOtherAccountPrimaryButtonText { get; set; }
    string AlertLoginWithOtherAccountTitle { get; set; }

    /// <summary>
    /// The interface declares no validation, so whether a value can be empty or null depends on the
    /// implementation.
    /// </summary>
    string AlertLogoutCloseButtonText { get; set; }
    string AlertLogoutMessage { get; set; }
    string AlertLogoutPrimaryButtonText { get; set; }
    string AlertLogoutTitle { get; set; }

    /// <summary>
    /// The AlertOtcAlreadyLoggedIn set has Message, PrimaryButtonText and Title but no
    /// CloseButtonText, unlike the AlertOtcVerificationFailes set below, which has all four.
    /// </summary>
    string AlertOtcAlreadyLoggedInMessage { get; set; }
    string AlertOtcAlreadyLoggedInPrimaryButtonText { get; set; }
    string AlertOtcAlreadyLoggedInTitle { get; set; }

    /// <summary>
    /// This set is separate from StatusOtcVerificationFailed further down, so rewording one leaves
    /// the other unchanged.
    /// </summary>
    string AlertOtcVerificationFailesCloseButtonText { get; set; }
    string AlertOtcVerificationFailesMessage { get; set; }
    string AlertOtcVerificationFailesPrimaryButtonText { get; set; }
    string AlertOtcVerificationFailesTitle { get; set; }

    /// <summary>
    /// The next two alert sets follow the four-member shape.
    /// </summary>
    string AlertPayPalFireCloseButtonText { get; set; }
    string AlertPayPalFireMessage { get; set; }
    string AlertPayPalFirePrimaryButtonText { get; set; }
    string AlertPayPalFireTitle { get; set; }
    string AlertPremiumGuestCloseButtonText { get; set; }
    string AlertPremiumGuestMessage { get; set; }
    string AlertPremiumGuestPrimaryButtonText { get; set; }
    string AlertPremiumGuestTitle { get; set; }

    /// <summary>
    /// Alerts versus Alert is part of each member name, so callers must use the exact prefix;
    /// members bind by name at compile time.
    /// </summary>
    string AlertsEmailAlreadyExistCloseButtonText { get; set; }
    string AlertsEmailAlreadyExistMessage { get; set; }
    string AlertsEmailAlreadyExistPrimaryButtonText { get; set; }
    string AlertsEmailAlreadyExistTitle { get; set; }

    string AlertsGuestLoginCloseButtonText { get; set; }
    string AlertsGuestLoginMessage { get; set; }
    string AlertsGuestLoginPrimaryButtonText { get; set; }
    string AlertsGuestLoginTitle { get; set; }

    string AlertsNoInternetCloseButtonText { get; set; }
    string AlertsNoInternetMessage { get; set; }
    string AlertsNoInternetPrimaryButtonText { get; set; }
    string AlertsNoInternetTitle { get; set; }
    /// <summary>
    /// The payment set breaks the usual shape: AlertsPaymentPrimaryButton has no Text suffix and no
    /// Succeed in its name, while the message and title are Succeed-specific. A different payment
    /// outcome would need its own members.
    /// </summary>
    string AlertsPaymentPrimaryButton { get; set; }
    string AlertsPaymentSucceedMessage { get; set; }
    string AlertsPaymentSucceedTitle { get; set; }
    string AlertUnlinkDeviceCloseButtonText { get; set; }
    string AlertUnlinkDeviceMessage { get; set; }
    string AlertUnlinkDevicePrimaryButtonText { get; set; }
    string AlertUnlinkDeviceTitle { get; set; }
    /// <summary>
    /// ApiAvailability has four strings, description, message, OK button and update button, each
    /// with an Obsolete twin. Both sets are required by the interface, so an implementation
    /// supplies eight values even if a caller reads only one set.
    /// </summary>
    string ApiAvailabilityDescription { get; set; }
    string ApiAvailabilityDescriptionObsolete { get; set; }
    string ApiAvailabilityMessage { get; set; }
    string ApiAvailabilityMessageObsolete { get; set; }
    string ApiAvailabilityOkButtonText { get; set; }
    string ApiAvailabilityOkButtonTextObsolete { get; set; }
    string ApiAvailabilityUpdateButtonText { get; set; }
    string ApiAvailabilityUpdateButtonTextObsolete { get; set; }
    /// <summary>
    /// BackButtonText is declared once rather than per screen, so changing it changes the text for
    /// every caller that reads it.
    /// </summary>
    string BackButtonText { get; set; }

    /// <summary>
    /// Banners: the devices banner has only Title and Cta, while the other two banners have Title,
    /// Description and Cta.
    /// </summary>
    string BannerDevicesCta { get; set; }
    string BannerDevicesTitle { get; set; }
    string BannerDiiaCta { get; set; }
    string BannerDiiaDescription { get; set; }
    string BannerDiiaTitle { get; set; }
    string BannerReferralCta { get; set; }
    string BannerReferralDescription { get; set; }
    string BannerReferralTitle { get; set; }
    /// <summary>
    /// Short pricing phrases such as BestChoise, CancelAnyTime, ExpectedBilling, PerMonth,
    /// PriceTextTrial, RefundGuarantee and SelectPlan have no common prefix, so they are scattered
    /// through the roughly alphabetical order; member order has no runtime effect.
    /// </summary>
    string BestChoise { get; set; }
    string CancelAnyTime { get; set; }
    string CheckForUpdatesLabel { get; set; }
    /// <summary>
    /// Connection captions cover connected, connecting and disconnected. The Main...StatusText
    /// members further down cover the same states separately, so a button caption and a status line
    /// can be worded differently.
    /// </summary>
    string ConnectionCtaConnected { get; set; }
    string ConnectionCtaConnecting { get; set; }
    string ConnectionCtaDisconnected { get; set; }
    /// <summary>
    /// The CountryPicker set holds all-countries, recents, search cancel and where-to labels. The
    /// CountryPickerV2 set adds fastest, from, ping, two sort orders and three Hastag tags; both
    /// sets are members, so every implementation supplies both.
    /// </summary>
    string CountryPickerAllCountries { get; set; }
    string CountryPickerRecents { get; set; }
    string CountryPickerSearchCancel { get; set; }
    string CountryPickerV2Fastest { get; set; }
    string CountryPickerV2From { get; set; }
    string CountryPickerV2HastagLowCensorship { get; set; }
    string CountryPickerV2HastagCostSaving { get; set; }
    string CountryPickerV2HastagTopPrivacy { get; set; }
    /// <summary>
    /// Only the label is declared here; combining it with an actual ping value happens outside this
    /// interface.
    /// </summary>
    string CountryPickerV2PingMs { get; set; }
    string CountryPickerV2SortByName { get; set; }
    string CountryPickerV2SortByPing { get; set; }
    string CountryPickerWhereTo { get; set; }
    /// <summary>
    /// Sign-in form labels and tooltips. The Status members further down hold the validation
    /// messages for the same fields.
    /// </summary>
    string EmailLabel { get; set; }
    string EnterEmailToolTip { get; set; }
    string EnterPasswordToolTip { get; set; }
    /// <summary>
    /// Generic error texts: ErrorTitle with two message variants. Toast error strings and
    /// UpdateErrorTitle are separate members and do not follow these.
    /// </summary>
    string ErrorMessageServiceUnavailable { get; set; }
    string ErrorMessageTryLater { get; set; }
    string ErrorTitle { get; set; }

    /// <summary>
    /// Expired and Premium each have Title, SubTitle and Cta, while Trial further down has only a
    /// title and a subtitle.
    /// </summary>
    string ExpectedBilling { get; set; }
    string ExpiredCta { get; set; }
    string ExpiredSubTitle { get; set; }
    string ExpiredTitle { get; set; }
    /// <summary>
    /// Benefit strings (GeolocationChangeBenefit, MultipleDevicesBenefit, NoLogBenefit,
    /// OnlinePrivacaProtectionBenefit, StreamingBenefilt, SupportBenefit) are spread through the
    /// alphabetical order rather than grouped, so search for Benefit when adding or changing one.
    /// </summary>
    string GeolocationChangeBenefit { get; set; }

    /// <summary>
    /// Rating prompts come in two sets, LowRating and Rating, each with a message and a Cta; the
    /// settings entry has its own SettingsRateUs strings.
    /// </summary>
    string LowRatingCta { get; set; }
    string LowRatingMessage { get; set; }
    /// <summary>
    /// Main window: connection status texts, navigation labels for features, settings and VPN,
    /// button captions, and Title, SubTitle and Cta triples for the extension and mobile prompts.
    /// </summary>
    string MainConnectedStatusText { get; set; }
    string MainConnectingStatisText { get; set; }
    string MainCountryPickerButtonText { get; set; }
    string MainDisconnectedStatisText { get; set; }
    string MainFeedbackCta { get; set; }
    string MainGetChromeExtensionCta { get; set; }
    string MainGetChromeExtensionSubTitle { get; set; }
    string MainGetChromeExtensionTitle { get; set; }
    string MainGetOnMobileCta { get; set; }
    string MainGetOnMobileSubTitle { get; set; }
    string MainGetOnMobileTitle { get; set; }
    string MainNavigationFeatures { get; set; }
    string MainNavigationSettings { get; set; }
    string MainNavigationVpn { get; set; }
    string MainOnStatusText { get; set; }
    string MainSecurityButtonText { get; set; }
    string MainSteramingButtonText { get; set; }
    string MainUpgradeButtonText { get; set; }
    string MainVpnConnection { get; set; }
    string MainYouAreHereNow { get; set; }

    string MultipleDevicesBenefit { get; set; }
    string NewUpgradeButtonText { get; set; }
    string NoLogBenefit { get; set; }
    string NoMayBeLaterButtonText { get; set; }
    string NotWorkingRadioButtonText { get; set; }
    string OnlinePrivacaProtectionBenefit { get; set; }
    /// <summary>
    /// Otc enter-code screen: title, a subtitle split into Begin and End, a button, a resend button
    /// and a resend timer string. Whatever sits between SubTitleBegin and SubTitleEnd comes from
    /// outside this interface, as does any countdown number shown with the timer text.
    /// </summary>
    string OtcEnterCodeButtonText { get; set; }
    string OtcEnterCodeRecendTimer { get; set; }
    string OtcEnterCodeResendButtonText { get; set; }
    string OtcEnterCodeSubTitleBegin { get; set; }
    string OtcEnterCodeSubTitleEnd { get; set; }
    string OtcEnterCodeTitle { get; set; }
    string OtcSetEmailButtonText { get; set; }
    string OtcSetEmailContimueithSocials { get; set; }
    string OtcSetEmailTitle { get; set; }

    string OtherIssue { get; set; }
    string PasswordLabel { get; set; }
    string PerMonth { get; set; }
    string PremiumCta { get; set; }
    string PremiumSubTitle { get; set; }
    string Premiumtitle { get; set; }
    string PriceTextTrial { get; set; }
    /// <summary>
    /// Quit confirmation: message, sub-message and yes and cancel captions. TrayMenuQuit and
    /// WelcomeQuit are separate members, so the three quit texts can be worded differently.
    /// </summary>
    string QuitCancelButtonText { get; set; }
    string QuitMessage { get; set; }
    string QuitSubMessage { get; set; }
    string QuitYesButtonText { get; set; }
    string RatingCta { get; set; }
    string RatingMessage { get; set; }
    /// <summary>
    /// Referral: HowItWorks is a heading with numbered steps 1 to 3, and step 3 has a Premium
    /// variant. The invite-limit text has separate Free and Premium members, so a caller picks
    /// between two strings rather than formatting one.
    /// </summary>
    string ReferralCopyLink { get; set; }
    string ReferralHowItWorks { get; set; }
    string ReferralHowItWorks1 { get; set; }
    string ReferralHowItWorks2 { get; set; }
    string ReferralHowItWorks3 { get; set; }
    string ReferralHowItWorks3Premium { get; set; }
    string ReferralInviteFriends { get; set; }
    string ReferralInvitesLiminReachedPremium { get; set; }
    string ReferralInvitesLimitReachedFree { get; set; }
    string ReferralNotSureHowTo { get; set; }
    string ReferralShareInvite { get; set; }
    string ReferralSubtitle { get; set; }
    string ReferralTellMeMoreButtonText { get; set; }
    string ReferralTitle { get; set; }
    string ReferralUpgradeButtonText { get; set; }
    string ReferralWinWinInitiatives { get; set; }
    string RefundGuarantee { get; set; }

    /// <summary>
    /// Report screen: title, subtitle and submit button, then a submitted title, subtitle and
    /// button.
    /// </summary>
    string ReportSubmitButtonText { get; set; }
    string ReportSubmittedButtonText { get; set; }
    string ReportSubmittedSubTitle { get; set; }
    string ReportSubmittedTitle { get; set; }
    string ReportSubTitle { get; set; }
    string ReportTitle { get; set; }
    string RestorePurchase { get; set; }
    string SecurityShortcutPickPriority { get; set; }

    /// <summary>
    /// Settings members are only roughly alphabetical; their order and the blank lines between
    /// groups do not matter, since interface members are matched by name.
    /// </summary>
    string SeetingsYouDoNotHaveAccount { get; set; }
    string SelectPlan { get; set; }
    string SettignsAccountDeleteButtonText { get; set; }
    string SettignsHelpAboutUs { get; set; }
    string SettignsHelpCheckForUpdates { get; set; }
    /// <summary>
    /// Account settings: header, email with confirm, send-verification and unknown-email texts,
    /// current plan, free label, language, newsletter opt-in, upgrade and the danger-zone heading.
    /// </summary>
    string SettingsAccountConfirmEmail { get; set; }
    string SettingsAccountCurrentPlan { get; set; }
    string SettingsAccountDangerZone { get; set; }
    string SettingsAccountEmail { get; set; }
    string SettingsAccountFree { get; set; }
    string SettingsAccountHeader { get; set; }
    string SettingsAccountLanguageSubTitle { get; set; }
    string SettingsAccountLanguageTitle { get; set; }
    string SettingsAccountPremiumBenefitText { get; set; }
    string SettingsAccountSendVerificationEmail { get; set; }
    string SettingsAccountSubscribeForNewsletterSubTitle { get; set; }
    string SettingsAccountSubscribeForNewsletterTitle { get; set; }
    string SettingsAccountUnknownEmail { get; set; }
    string SettingsAccountUpgradeButtonText { get; set; }
    /// <summary>
    /// Section block titles (Advanced, DataPrivacy, Startup, System) are separate from the Title
    /// and SubTitle pairs of single options such as analytics, autoconnect, autostart and
    /// killswitch.
    /// </summary>
    string SettingsAdvancedBlockTitle { get; set; }
    string SettingsAnalyticsSubTitle { get; set; }
    string SettingsAnalyticsTitle { get; set; }
    string SettingsAutoconnectSubTitle { get; set; }
    string SettingsAutoconnectTitle { get; set; }
    string SettingsAutostartSubtitle { get; set; }
    string SettingsAutostartTitle { get; set; }
    /// <summary>
    /// Devices: connected and current device labels, unlink, a download link with a copy button,
    /// scan QR code and an upsell for more devices. The unlink confirmation dialog is the separate
    /// AlertUnlinkDevice set.
    /// </summary>
    string SettingsConnectedDevices { get; set; }
    string SettingsContactSupportButtonText { get; set; }
    string SettingsContactSupportSubTitle { get; set; }
    string SettingsContactSupportTitle { get; set; }
    string SettingsCopyDownloadLinkButtonText { get; set; }
    string SettingsCreateAccountButtonText { get; set; }
    string SettingsCreateAccountCreateAccountBenefitText { get; set; }
    string SettingsCurrentDevice { get; set; }
    string SettingsCurrentPlan { get; set; }
    string SettingsDataPrivacyBlockTitle { get; set; }
    string SettingsDevicesHeader { get; set; }
    /// <summary>
    /// Help section: header, version, crafted-by, more info and buttons for FAQ, privacy policy,
    /// terms and human-readable terms. The welcome screens declare their own privacy and terms
    /// strings.
    /// </summary>
    string SettingsFaqButtonText { get; set; }
    string SettingsHelpCraftedBy { get; set; }
    string SettingsHelpHeader { get; set; }
    string SettingsHelpMoreInfo { get; set; }
    string SettingsHelpPrivacyPolicyButtonText { get; set; }
    string SettingsHelpTermsButtonText { get; set; }
    string SettingsHelpVersion { get; set; }
    string SettingsHumanReadableTermsButtonText { get; set; }
    string SettingsKillswitchSubTitle { get; set; }
    string SettingsKillswitchTitle { get; set; }
    string SettingsLogOutButtonText { get; set; }
    string SettingsRateUsButttonText { get; set; }
    string SettingsRateUsSubTitle { get; set; }
    string SettingsRateUsTitle { get; set; }
    string SettingsReferralHeader { get; set; }
    string SettingsScanQrCode { get; set; }
    /// <summary>
    /// Driver and protocol pickers each have a title and subtitle, and each driver option, Tap and
    /// WinTun, has its own pair. The Tap subtitle is SettingTapDriverOptionSubTitle, without the s,
    /// so it sits further down from its title.
    /// </summary>
    string SettingsSelectDriverSubTitle { get; set; }
    string SettingsSelectDriverTitle { get; set; }
    string SettingsSelectProtocolSubTitle { get; set; }
    string SettingsSelectProtocolTitle { get; set; }
    string SettingsSeubscriptionPromoUpgradeButtonText { get; set; }
    /// <summary>
    /// Shortcut settings: header, title and subtitle, then one caption per action, such as back,
    /// close, hide, open settings, quit, search, switching modes, presets and settings, and VPN
    /// activation and details. SecurityShortcutPickPriority and StreamingShortcut live outside this
    /// prefix.
    /// </summary>
    string SettingsShortcutsBackMain { get; set; }
    string SettingsShortcutsCloseTitle { get; set; }
    string SettingsShortcutsHeader { get; set; }
    string SettingsShortcutsHide { get; set; }
    string SettingsShortcutsNavigationTitle { get; set; }
    string SettingsShortcutsOpenSettings { get; set; }
    string SettingsShortcutsQuit { get; set; }
    string SettingsShortcutsSearch { get; set; }
    string SettingsShortcutsSubTitle { get; set; }
    string SettingsShortcutsSwitchModes { get; set; }
    string SettingsShortcutsSwitchPresets { get; set; }
    string SettingsShortcutsSwitchSettings { get; set; }
    string SettingsShortcutsTitle { get; set; }
    string SettingsShortcutsVpnActicationTitle { get; set; }
    string SettingsShortcutsVpnActivateMode { get; set; }
    string SettingsShortcutsVpnDeatails { get; set; }
    /// <summary>
    /// The SettingsStandWithUkraine group has a header, title, subtitle and buttons, plus a nested
    /// set with its own block, title, subtitle and two buttons.
    /// </summary>
    string SettingsStandWithUkraineBlock { get; set; }
    string SettingsStandWithUkraineButtonText { get; set; }
    string SettingsStandWithUkraineDiiaBlock { get; set; }
    string SettingsStandWithUkraineDiiaButtonText { get; set; }
    string SettingsStandWithUkraineDiiaPidpysButtonText { get; set; }
    string SettingsStandWithUkraineDiiaSubTitle { get; set; }
    string SettingsStandWithUkraineDiiaTitle { get; set; }
    string SettingsStandWithUkraineDonateButtonText { get; set; }
    string SettingsStandWithUkraineHeader { get; set; }
    string SettingsStandWithUkrainePremiumButtonText { get; set; }
    string SettingsStandWithUkraineSubTitle { get; set; }
    string SettingsStandWithUkraineTitle { get; set; }
    string SettingsStartupBlockTitle { get; set; }
    /// <summary>
    /// Subscription settings: a plan name per plan kind (Free, FreePremium, GuestFree,
    /// GuestPremium, Promo, Ua) and labels per state such as active next billing, grace, promo,
    /// renew and valid till. The matching benefits members below exist only for Free, FreePremium,
    /// GuestFree and GuestPremium.
    /// </summary>
    string SettingsSubscriptionActveNextBilling { get; set; }
    string SettingsSubscriptionCurrentPlanLabel { get; set; }
    string SettingsSubscriptionFree { get; set; }
    string SettingsSubscriptionFreePlanName { get; set; }
    string SettingsSubscriptionFreePremiumPlanName { get; set; }
    string SettingsSubscriptionGraceNextBilling { get; set; }
    string SettingsSubscriptionGraceUpdatePaymentButtonText { get; set; }
    string SettingsSubscriptionGuestFreePlanName { get; set; }
    string SettingsSubscriptionGuestPremiumPlanName { get; set; }
    string SettingsSubscriptionHeader { get; set; }
    string SettingsSubscriptionInfoTitle { get; set; }
    string SettingsSubscriptionManageSubscriptionButtonText { get; set; }
    string SettingsSubscriptionNotMoskal { get; set; }
    string SettingsSubscriptionPromo { get; set; }
    string SettingsSubscriptionPromoCode { get; set; }
    /// <summary>
    /// Date-related members are plain strings; any date shown with them is supplied and formatted
    /// outside this interface.
    /// </summary>
    string SettingsSubscriptionPromoCodeExpiryDate { get; set; }
    string SettingsSubscriptionPromoNextBilling { get; set; }
    string SettingsSubscriptionPromoPlanName { get; set; }
    string SettingsSubscriptionRenewButtonText { get; set; }
    string SettingsSubscriptionRenewOn { get; set; }
    string SettingsSubscriptionSchedulled { get; set; }
    string SettingsSubscriptionTill { get; set; }
    string SettingsSubscriptionTogetherToVictory { get; set; }
    string SettingsSubscriptionTrialBadgeText { get; set; }
    string SettingsSubscriptiontTryPremiumButtonText { get; set; }
    string SettingsSubscriptionUaExpiration { get; set; }
    string SettingsSubscriptionUaPlanName { get; set; }
    string SettingsSubscriptionValidTill { get; set; }
    string SettingsSystemBlockTitle { get; set; }
    string SettingsSystemHeader { get; set; }
    string SettingsTapDriverOptionTitle { get; set; }

    string SettingsTryPremiumButtonText { get; set; }
    /// <summary>
    /// Each benefits list pairs with the plan name of the same kind above, for example
    /// SettingSubscriptionGuestFreeBenefits with SettingsSubscriptionGuestFreePlanName.
    /// </summary>
    string SettingSubscriptionFreeBenefits { get; set; }
    string SettingSubscriptionFreePremiumBenefits { get; set; }
    string SettingSubscriptionGuestFreeBenefits { get; set; }
    string SettingSubscriptionGuestPremiumBenefits { get; set; }
    string SettingsUnlinkDevice { get; set; }
    string SettingsUseDownloadLink { get; set; }
    string SettingsWantToConnectMoreDevices { get; set; }
    string SettingsWinTunDriverOptionSubTitle { get; set; }
    string SettingsWinTunDriverOptionTitle { get; set; }
    string SettingTapDriverOptionSubTitle { get; set; }
    /// <summary>
    /// Side pane: country list header and subheader, an optimal-location Cta and sub-Cta, and a
    /// streaming-services button with its header and availability text.
    /// </summary>
    string SidePaneCountryListHeader { get; set; }
    string SidePaneCountryListSubHeader { get; set; }
    string SidePaneCountryOptimalLocationCta { get; set; }
    string SidePaneCountryOptimalLocationSubCta { get; set; }
    string SidePaneSctreaminServicesButtonCta { get; set; }
    string SidePaneSctreaminServicesButtonSubCta { get; set; }
    string SidePaneStreamingServicesAvailable { get; set; }

    string SidePaneStreamingServicesHeader { get; set; }
    string SpeedIsLowRadioButtonText { get; set; }
    /// <summary>
    /// One-line status messages for form and request failures: bad or empty email, bad password,
    /// both fields missing, bad request and a failed Otc check.
    /// </summary>
    string StatusBadEmail { get; set; }
    string StatusBadPassword { get; set; }
    string StatusBadRequest { get; set; }
    string StatusEmptyEmail { get; set; }
    string StatusEnterEmailAndPassword { get; set; }
    string StatusOtcVerificationFailed { get; set; }
    string StreamingBenefilt { get; set; }
    string StreamingShortcut { get; set; }
    string SubscriptionStatus { get; set; }
    string SupportBenefit { get; set; }
    string TermAndConditions { get; set; }
    /// <summary>
    /// Toasts use Title and SubTitle plus button captions. Connected has only a subtitle,
    /// disconnected and error have both, and the killswitch error toast pairs with
    /// ToastDisableKillsitchButtonText. Dismiss and reconnect captions are declared once, not per
    /// toast.
    /// </summary>
    string ToastConnectedSubTitle { get; set; }
    string ToastDisableKillsitchButtonText { get; set; }
    string ToastDisconnectedSubTitle { get; set; }
    string ToastDisconnectedTitle { get; set; }
    string ToastDismissButtonText { get; set; }
    string ToastErrorKillswitchSubTitle { get; set; }
    string ToastErrorKillswitchTitle { get; set; }
    string ToastErrorSubTitle { get; set; }
    string ToastErrorTitle { get; set; }
    string ToastReconnectButtonText { get; set; }
    string ToastResendVerificationEmailSubTitle { get; set; }
    string ToastResendVerificationEmailTitle { get; set; }
    string ToastShareReferralLinkSubTitle { get; set; }
    string ToastShareReferralLinkTitle { get; set; }
    /// <summary>
    /// Tray menu: open, quit and recent-shortcuts captions plus the tooltip text.
    /// </summary>
    string TrayMenuOpen { get; set; }
    string TrayMenuQuit { get; set; }
    string TrayMenuRecentShortcuts { get; set; }
    string TrayMenuToolTip { get; set; }
    string TrialSubTitle { get; set; }
    string TrialTitle { get; set; }
    /// <summary>
    /// Updater: a window title, headers for the available, downloading (generic and named) and
    /// error states, button captions from install to skip this version, and messages for download
    /// failures, an unknown installer format, a skipped update and being up to date.
    /// UpdateDefaultAppName is its own member, so the name used in update texts can change on its
    /// own.
    /// </summary>
    string UpdateAvailableTitleHeader { get; set; }
    string UpdateCancelButtonText { get; set; }
    string UpdateDefaultAppName { get; set; }
    string UpdateDownloadingGenericTitle { get; set; }
    string UpdateDownloadingTitle { get; set; }
    string UpdateErrorTitle { get; set; }
    string UpdateInstallAndRelaunchButtonText { get; set; }
    string UpdateInstallButtonText { get; set; }
    string UpdateMessageCannotDownloadAppcastMessage { get; set; }
    string UpdateMessageCannotDownloadMessage { get; set; }
    string UpdateMessageSkippedByUserRequest { get; set; }
    string UpdateMessageTitle { get; set; }
    string UpdateMessageUnknownInstallerFormatMessageText { get; set; }
    string UpdateMessageUpToDate { get; set; }
    string UpdateOkButtonText { get; set; }
    string UpdateRemindLaterButttonText { get; set; }
    string UpdateSkipThisVersionButtonText { get; set; }
    string UpdateWindowTitle { get; set; }
    string UpgradeButtonText { get; set; }
    /// <summary>
    /// Welcome flow: analytics, autostart and terms pages each with a title and message or
    /// subtitle, then the login page with create-account, guest login, already-have-account, terms
    /// and privacy links. WelcomeAnd and WelcomeLoginAnd are separate members, so each page can
    /// word its connector differently.
    /// </summary>
    string WelcomeAnalyticsMessage { get; set; }
    string WelcomeAnalyticsSubTitle { get; set; }
    string WelcomeAnalyticsTitle { get; set; }
    string WelcomeAnd { get; set; }
    string WelcomeAutostartMessage { get; set; }
    string WelcomeAutostartTitle { get; set; }
    string WelcomeAutostartTubTitle { get; set; }
    string WelcomeContinueButtonText { get; set; }
    string WelcomeLearnAbout { get; set; }
    string WelcomeLoginAlreadyhaveAccount { get; set; }
    string WelcomeLoginAnd { get; set; }
    string WelcomeLoginCraftedBy { get; set; }
    string WelcomeLoginCreateAccountButtonText { get; set; }
    string WelcomeLoginGuestLoginButtonText { get; set; }
    string WelcomeLoginPrivacyPolicyButtonText { get; set; }
    string WelcomeLoginSubTitle { get; set; }
    string WelcomeLoginTermsButtonText { get; set; }
    string WelcomeLoginTermsText { get; set; }
    string WelcomeLoginTitle { get; set; }
    string WelcomeMesage { get; set; }
    string WelcomePrivacyPolicy { get; set; }
    string WelcomeQuit { get; set; }
    string WelcomeTerms { get; set; }
    string WelcomeTermsAndConditionsTitle { get; set; }
    string WelcomeTermsSubTitle { get; set; }
    string WelcomeWindowTitle { get; set; }
}
