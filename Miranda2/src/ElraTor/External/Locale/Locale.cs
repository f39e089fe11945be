/*
 * Holds a large set of display strings for one language as plain string properties that
 * XmlSerializer fills from an XML document, or writes back to one. The document's root element is
 * Locale, in no namespace. Each private field backs one public read/write property. The serializer
 * matches each child element to a property by its exact, case-sensitive name, so the property
 * names are the keys of the translation document. The class does no lookup, fallback, formatting
 * or validation: text from the document is stored as given, and any element the document lacks
 * leaves its property null. It exposes the strings through its ILocale implementation.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;


namespace ElraTor.External.Locale
{
	/// <summary>
	/// XmlRoot with Namespace "" and no ElementName makes the root element "Locale" with no
	/// namespace, so XmlSerializer.Deserialize throws InvalidOperationException on a document whose
	/// root has another name or a namespace. IsNullable=false means the root is never written as
	/// xsi:nil. AnonymousType=true only affects schema export and import, where the type is treated
	/// as an inline complex type. Serializable is for field-based runtime serialization and is not
	/// needed by XmlSerializer. DesignerCategory("code") makes Visual Studio open the file as code
	/// instead of in a component designer.
	/// </summary>
	[Serializable]
	[DesignerCategory("code")]
	[XmlType(AnonymousType =  true)]
	[XmlRoot(Namespace = "", IsNullable = false)]
	public class Locale : ILocale
	{
		/// <summary>
		/// All backing fields start as null and stay null until a setter runs. XmlSerializer
		/// ignores private fields and reaches them only through the public properties below. That
		/// means renaming or reordering a field has no effect on XML. Field-based serialization
		/// enabled by the Serializable attribute does record private field names, though, so
		/// renaming a field changes that format.
		/// </summary>
		private string emailLabelField;
		private string passwordLabelField;
		private string enterEmailToolTipField;
		private string enterPasswordToolTipField;
		private string statusEnterEmailAndPasswordField;
		private string statusBadEmailField;
		private string statusBadPasswordField;
		private string statusBadRequestField;
		private string statusEmptyEmailField;
		private string statusOtcVerificationFailedField;
		private string welcomeLoginTitleField;
		private string welcomeLoginSubTitleField;
		private string welcomeLoginCreateAccountButtonTextField;
		private string welcomeLoginGuestLoginButtonTextField;
		private string welcomeLoginAlreadyhaveAccountField;
		private string welcomeLoginCraftedByField;
		private string welcomeLoginTermsTextField;
		private string welcomeLoginAndField;
		private string welcomeLoginPrivacyPolicyButtonTextField;
		private string welcomeLoginTermsButtonTextField;
		private string signUpAlreadyhaveAccountField;
		private string signUpLoginLinkField;
		private string otcSetEmailTitleField;
		private string otcSetEmailButtonTextField;
		private string otcSetEmailContimueithSocialsField;
		private string otcEnterCodeTitleField;
		private string otcEnterCodeSubTitleBeginField;
		private string otcEnterCodeSubTitleEndField;
		private string otcEnterCodeButtonTextField;
		private string otcEnterCodeRecendTimerField;
		private string otcEnterCodeResendButtonTextField;
		private string upgradeButtonTextField;
		private string mainUpgradeButtonTextField;
		private string welcomeWindowTitleField;
		private string welcomeTermsAndConditionsTitleField;
		private string welcomeLearnAboutField;
		private string welcomePrivacyPolicyField;
		private string welcomeAndField;
		private string welcomeTermsField;
		private string welcomeTermsSubTitleField;
		private string welcomeAnalyticsTitleField;
		private string welcomeAnalyticsMessageField;
		private string welcomeAnalyticsSubTitleField;
		private string welcomeAutostartTitleField;
		private string welcomeAutostartMessageField;
		private string welcomeAutostartTubTitleField;
		private string welcomeMesageField;
		private string welcomeContinueButtonTextField;
		private string welcomeQuitField;
		private string settingsLogOutButtonTextField;
		private string settingsSubscriptionInfoTitleField;
		private string settingsSubscriptionFreeField;
		private string settingsTryPremiumButtonTextField;
		private string settingsSubscriptionPromoField;
		private string settingsSubscriptionValidTillField;
		private string settingsSubscriptionTillField;
		private string settingsSubscriptionTogetherToVictoryField;
		private string settingsSubscriptionRenewOnField;
		private string settingsSubscriptionRenewButtonTextField;
		private string premiumCtaField;
		private string expiredCtaField;
		private string trialTitleField;
		private string premiumtitleField;
		private string expiredTitleField;
		private string trialSubTitleField;
		private string premiumSubTitleField;
		private string expiredSubTitleField;
		private string onlinePrivacaProtectionBenefitField;
		private string geolocationChangeBenefitField;
		private string noLogBenefitField;
		private string supportBenefitField;
		private string multipleDevicesBenefitField;
		private string streamingBenefiltField;
		private string selectPlanField;
		private string cancelAnyTimeField;
		private string bestChoiseField;
		private string noMayBeLaterButtonTextField;
		private string refundGuaranteeField;
		private string termAndConditionsField;
		private string restorePurchaseField;
		private string priceTextTrialField;
		private string perMonthField;
		private string quitMessageField;
		private string quitSubMessageField;
		private string quitYesButtonTextField;
		private string quitCancelButtonTextField;
		private string dialogCloseButtonNameField;
		private string alertsGenericErrorTitleField;
		private string alertsGenericErrorMessageField;
		private string alertsGenericErrorPrimaryButtonTextField;
		private string alertsGenericErrorCloseButtonTextField;
		private string alertFailedToAddNewDeviceMessageField;
		private string ratingMessageField;
		private string ratingCtaField;
		private string lowRatingMessageField;
		private string lowRatingCtaField;
		private string reportTitleField;
		private string reportSubTitleField;
		private string notWorkingRadioButtonTextField;
		private string speedIsLowRadioButtonTextField;
		private string otherIssueField;
		private string reportSubmitButtonTextField;
		private string reportSubmittedTitleField;
		private string reportSubmittedSubTitleField;
		private string reportSubmittedButtonTextField;
		private string errorTitleField;
		private string errorMessageServiceUnavailableField;
		private string errorMessageTryLaterField;
		private string accountDeletedTitleField;
		private string accountDeletedMessage1Field;
		private string accountDeletedMessage2Field;
		private string accountDeletedButtonContactSupportField;
		private string accountDeletedButtonTryOtherCredsField;
		private string apiAvailabilityMessageField;
		private string apiAvailabilityDescriptionField;
		private string apiAvailabilityOkButtonTextField;
		private string apiAvailabilityUpdateButtonTextField;
		/// <summary>
		/// These four fields sit beside the four non-Obsolete ApiAvailability fields above them.
		/// Each set is stored independently, and nothing in this class chooses between them.
		/// </summary>
		private string apiAvailabilityMessageObsoleteField;
		private string apiAvailabilityDescriptionObsoleteField;
		private string apiAvailabilityOkButtonTextObsoleteField;
		private string apiAvailabilityUpdateButtonTextObsoleteField;
		private string updateWindowTitleField;
		private string checkForUpdatesLabelField;
		private string updateCancelButtonTextField;
		private string updateDownloadingTitleField;
		private string updateDownloadingGenericTitleField;
		private string updateInstallAndRelaunchButtonTextField;
		private string updateOkButtonTextField;
		private string updateErrorTitleField;
		private string updateMessageTitleField;
		private string updateMessageUpToDateField;
		private string updateMessageSkippedByUserRequestField;
		private string updateMessageCannotDownloadMessageField;
		private string updateMessageUnknownInstallerFormatMessageTextField;
		private string updateMessageCannotDownloadAppcastMessageField;
		private string updateAvailableTitleHeaderField;
		private string updateDefaultAppNameField;
		private string updateSkipThisVersionButtonTextField;
		private string updateRemindLaterButttonTextField;
		private string updateInstallButtonTextField;
		private string referralCopyLinkField;
		private string referralWinWinInitiativesField;
		private string referralSubtitleField;
		private string referralTitleField;
		private string referralInviteFriendsField;
		private string referralShareInviteField;
		private string referralHowItWorksField;
		/// <summary>
		/// The numbered steps are separate fields, not a list. Adding a fourth step means adding a
		/// field, a property with a public getter and setter and, if ILocale declares it, an
		/// interface member.
		/// </summary>
		private string referralHowItWorks1Field;
		private string referralHowItWorks2Field;
		private string referralHowItWorks3Field;
		private string referralHowItWorks3PremiumField;
		private string referralNotSureHowToField;
		private string referralTellMeMoreButtonTextField;
		private string referralInvitesLimitReachedFreeField;
		private string referralInvitesLiminReachedPremiumField;
		private string referralUpgradeButtonTextField;
		private string toastConnectedSubTitleField;
		private string toastDisconnectedTitleField;
		private string toastDisconnectedSubTitleField;
		private string toastErrorTitleField;
		private string toastErrorSubTitleField;
		private string toastErrorKillswitchTitleField;
		private string toastErrorKillswitchSubTitleField;
		private string toastReconnectButtonTextField;
		private string toastDisableKillsitchButtonTextField;
		private string toastDismissButtonTextField;
		private string toastShareReferralLinkTitleField;
		private string toastShareReferralLinkSubTitleField;
		private string toastResendVerificationEmailTitleField;
		private string toastResendVerificationEmailSubTitleField;
		private string trayMenuOpenField;
		private string trayMenuQuitField;
		private string trayMenuRecentShortcutsField;
		private string trayMenuToolTipField;
		private string settingsSubscriptionHeaderField;
		private string settingsAccountHeaderField;
		private string settingsDevicesHeaderField;
		private string settingsReferralHeaderField;
		private string settingsSystemHeaderField;
		private string settingsHelpHeaderField;
		private string settingsShortcutsHeaderField;
		private string settingsSplittunnelingHeaderField;
		private string settingsCurrentPlanField;
		private string subscriptionStatusField;
		private string expectedBillingField;
		private string settingsSubscriptionCurrentPlanLabelField;
		private string settingsSubscriptiontTryPremiumButtonTextField;
		private string settingsSubscriptionManageSubscriptionButtonTextField;
		private string settingsSubscriptionGuestFreePlanNameField;
		private string settingSubscriptionGuestFreeBenefitsField;
		private string settingsSubscriptionGuestPremiumPlanNameField;
		private string settingSubscriptionGuestPremiumBenefitsField;
		private string settingsSubscriptionFreePlanNameField;
		private string settingSubscriptionFreeBenefitsField;
		private string settingsSubscriptionFreePremiumPlanNameField;
		private string settingSubscriptionFreePremiumBenefitsField;
		private string settingsSubscriptionPromoPlanNameField;
		private string settingsSubscriptionPromoNextBillingField;
		private string settingsSubscriptionPromoCodeField;
		private string settingsSubscriptionPromoCodeExpiryDateField;
		private string settingsSeubscriptionPromoUpgradeButtonTextField;
		private string settingsSubscriptionUaPlanNameField;
		private string settingsSubscriptionUaExpirationField;
		private string settingsSubscriptionNotMoskalField;
		private string settingsSubscriptionSetappPlanNameField;
		private string settingsSubscriptionActveNextBillingField;
		private string settingsSubscriptionSchedulledField;
		private string settingsSubscriptionTrialBadgeTextField;
		private string settingsSubscriptionGraceNextBillingField;
		private string settingsSubscriptionGraceUpdatePaymentButtonTextField;
		private string settingsUnlinkDeviceField;
		private string settingsCurrentDeviceField;
		private string settingsConnectedDevicesField;
		private string settingsScanQrCodeField;
		private string settingsWantToConnectMoreDevicesField;
		private string settingsUseDownloadLinkField;
		private string settingsCopyDownloadLinkButtonTextField;
		private string settingsCreateAccountButtonTextField;
		private string settingsCreateAccountCreateAccountBenefitTextField;
		private string settingsAccountEmailField;
		private string settingsAccountUnknownEmailField;
		private string settingsAccountConfirmEmailField;
		private string settingsAccountSendVerificationEmailField;
		private string settingsAccountLanguageTitleField;
		private string settingsAccountLanguageSubTitleField;
		private string settingsAccountSubscribeForNewsletterTitleField;
		private string settingsAccountSubscribeForNewsletterSubTitleField;
		private string settingsAccountDangerZoneField;
		private string settignsAccountDeleteButtonTextField;
		private string settingsAccountFreeField;
		private string settingsAccountCurrentPlanField;
		private string settingsAccountPremiumBenefitTextField;
		private string settingsAccountUpgradeButtonTextField;
		private string seetingsYouDoNotHaveAccountField;
		private string settingsSystemBlockTitleField;
		private string settingsKillswitchTitleField;
		private string settingsKillswitchSubTitleField;
		private string settingsEnhancerAbdlockTitleField;
		private string settingsEnhancerAbdlockSubTitleField;
		private string settingsEnhancerShieldTitleField;
		private string settingsEnhancerShieldSubTitleField;
		private string settingsEnhancerKidsModeTitleField;
		private string settingsEnhancerKidsModeSubTitleField;
		private string settingsStartupBlockTitleField;
		private string settingsAutoconnectTitleField;
		private string settingsAutoconnectSubTitleField;
		private string settingsAutostartTitleField;
		private string settingsAutostartSubtitleField;
		private string settingsAdvancedBlockTitleField;
		private string settingsSelectProtocolTitleField;
		private string settingsSelectProtocolSubTitleField;
		private string settingsSelectDriverTitleField;
		private string settingsSelectDriverSubTitleField;
		private string settingsWinTunDriverOptionTitleField;
		private string settingsWinTunDriverOptionSubTitleField;
		private string settingsTapDriverOptionTitleField;
		private string settingTapDriverOptionSubTitleField;
		private string settingsDataPrivacyBlockTitleField;
		private string settingsAnalyticsTitleField;
		private string settingsAnalyticsSubTitleField;
		private string settingsHumanReadableTermsButtonTextField;
		private string settingsContactSupportTitleField;
		private string settingsContactSupportSubTitleField;
		private string settingsContactSupportButtonTextField;
		private string settingsRateUsTitleField;
		private string settingsRateUsSubTitleField;
		private string settingsRateUsButttonTextField;
		private string settingsHelpMoreInfoField;
		private string settingsFaqButtonTextField;
		private string settingsHelpPrivacyPolicyButtonTextField;
		private string settingsHelpTermsButtonTextField;
		private string settingsHelpVersionField;
		private string settignsHelpCheckForUpdatesField;
		private string settignsHelpAboutUsField;
		private string settingsHelpCraftedByField;
		private string settingsStandWithUkraineHeaderField;
		private string settingsStandWithUkraineBlockField;
		private string settingsStandWithUkraineTitleField;
		private string settingsStandWithUkraineSubTitleField;
		private string settingsStandWithUkraineButtonTextField;
		private string settingsStandWithUkraineDonateButtonTextField;
		private string settingsStandWithUkraineDiiaBlockField;
		private string settingsStandWithUkraineDiiaTitleField;
		private string settingsStandWithUkraineDiiaSubTitleField;
		private string settingsStandWithUkraineDiiaButtonTextField;
		private string settingsStandWithUkraineDiiaPidpysButtonTextField;
		private string settingsStandWithUkrainePremiumButtonTextField;
		private string settingsShortcutsTitleField;
		private string settingsShortcutsSubTitleField;
		private string settingsShortcutsVpnActicationTitleField;
		private string settingsShortcutsVpnActivateModeField;
		private string settingsShortcutsVpnDeatailsField;
		private string settingsShortcutsSwitchPresetsField;
		private string settingsShortcutsSwitchModesField;
		private string settingsShortcutsSwitchSettingsField;
		private string settingsShortcutsNavigationTitleField;
		private string settingsShortcutsOpenSettingsField;
		private string settingsShortcutsSearchField;
		private string settingsShortcutsBackMainField;
		private string settingsShortcutsCloseTitleField;
		private string settingsShortcutsQuitField;
		private string settingsShortcutsHideField;
		private string settingsSplitTunnelTitleField;
		private string settingsSplitTunnelActivationTitleField;
		private string settingsSplitTunnelActivationSubTitleField;
		private string settingsSplitTunnelAddDomainsButtonTextField;
		private string settingsSplitTunnelRemoveAllButtonTextField;
		private string settingsSplitTunnelPreferencesField;
		private string settingsSplitTunnelDefaultRuleTitleField;
		private string settingsSplitTunnelBypassVPNOptionField;
		private string settingsSplitTunnelUseVPNOptionField;
		private string settingsSplitTunnelEditMenuItemField;
		private string settingsSplitTunnelRemoveMenuItemField;
		private string settingsSplitTunnelAddDomainTitleField;
		private string settingsSplitTunnelAddDomainSubTitleField;
		private string settingsSplitTunnelAddDomainUrlField;
		private string settingsSplitTunnelAddDomainIncludeSubdomainsTitleField;
		private string settingsSplitTunnelAddDomainIncludeSubdomainsSubTitleField;
		private string settingsSplitTunnelAddDomainExcludeSubdomainsSubTitleField;
		private string settingsSplitTunnelAddDomainAddButtonTextField;
		private string settingsSplitTunnelAddDomainCancelButtonTextField;
		private string settingsSplitTunnelEditDomainTitleField;
		private string settingsSplitTunnelEditDomainSubTitleField;
		private string settingsSplitTunnelEditDomainSaveButtonTextField;
		private string backButtonTextField;
		private string securityShortcutPickPriorityField;
		private string countryPickerWhereToField;
		private string streamingShortcutField;
		private string mainYouAreHereNowField;
		private string mainVpnConnectionField;
		private string mainConnectedStatusTextField;
		private string mainDisconnectedStatisTextField;
		private string mainOnStatusTextField;
		private string mainConnectingStatisTextField;
		private string mainSecurityButtonTextField;
		private string mainCountryPickerButtonTextField;
		private string mainSteramingButtonTextField;
		private string newUpgradeButtonTextField;
		private string countryPickerRecentsField;
		private string countryPickerAllCountriesField;
		private string alertsGuestLoginTitleField;
		private string alertsGuestLoginMessageField;
		private string alertsGuestLoginPrimaryButtonTextField;
		private string alertsGuestLoginCloseButtonTextField;
		private string alertsEmailAlreadyExistTitleField;
		private string alertsEmailAlreadyExistMessageField;
		private string alertsEmailAlreadyExistPrimaryButtonTextField;
		private string alertsEmailAlreadyExistCloseButtonTextField;
		private string alertsPaymentSucceedTitleField;
		private string alertsPaymentSucceedMessageField;
		private string alertsPaymentPrimaryButtonField;
		private string alertsNoInternetTitleField;
		private string alertsNoInternetMessageField;
		private string alertsNoInternetPrimaryButtonTextField;
		private string alertsNoInternetCloseButtonTextField;
		private string alertPayPalFireTitleField;
		private string alertPayPalFireMessageField;
		private string alertPayPalFirePrimaryButtonTextField;
		private string alertPayPalFireCloseButtonTextField;
		private string alertLogoutTitleField;
		private string alertLogoutMessageField;
		private string alertLogoutPrimaryButtonTextField;
		private string alertLogoutCloseButtonTextField;
		private string alertUnlinkDeviceTitleField;
		private string alertUnlinkDeviceMessageField;
		private string alertUnlinkDevicePrimaryButtonTextField;
		private string alertUnlinkDeviceCloseButtonTextField;
		private string alertPremiumGuestTitleField;
		private string alertPremiumGuestMessageField;
		private string alertPremiumGuestPrimaryButtonTextField;
		private string alertPremiumGuestCloseButtonTextField;
		private string alertLoginWithOtherAccountTitleField;
		private string alertLoginWithOtherAccountMessageField;
		private string alertLoginWithOtherAccountPrimaryButtonTextField;
		private string alertLoginWithOtherAccountCloseButtonTextField;
		private string alertFailedToAddNewDeviceTitleField;
		private string alertFailedToAddNewDevicePrimaryButtonTextField;
		private string alertOtcVerificationFailesTitleField;
		private string alertOtcVerificationFailesMessageField;
		private string alertOtcVerificationFailesPrimaryButtonTextField;
		private string alertOtcVerificationFailesCloseButtonTextField;
		private string alertOtcAlreadyLoggedInTitleField;
		private string alertOtcAlreadyLoggedInMessageField;
		private string alertOtcAlreadyLoggedInPrimaryButtonTextField;
		private string alertSplitTunnelChangeProtocolTitleField;
		private string alertSplitTunnelChangeProtocoMessageField;
		private string alertSplitTunnelPrimaryButtonTextField;
		private string alertSplitTunnelCloseButtonTextField;
		private string alertSplitTunnelRemoveTitleField;
		private string alertSplitTunnelRemoveMessageField;
		private string alertSplitTunnelRemovePrimaryButtonTextField;
		private string alertSplitTunnelRemoveCloseButtonTextField;
		private string alertNewPrivacyPolicyTitleField;
		private string alertNewPrivacyPolicyMessageField;
		private string alertNewPrivacyPolicyPrimaryButtonTextField;
		private string alertNewPrivacyPolicyCloseButtonTextField;
		private string bannerDevicesTitleField;
		private string bannerDevicesCtaField;
		private string bannerReferralTitleField;
		private string bannerReferralDescriptionField;
		private string bannerReferralCtaField;
		private string bannerDiiaTitleField;
		private string bannerDiiaDescriptionField;
		private string bannerDiiaCtaField;
		private string countryPickerV2SortByPingField;
		private string countryPickerV2SortByNameField;
		private string countryPickerV2PingMsField;
		private string countryPickerV2HastagLowCensorshipField;
		private string countryPickerV2HastagTopPrivacyField;
		private string countryPickerV2HastagCostSavingField;
		private string countryPickerV2FastestField;
		private string countryPickerV2FromField;
		private string countryPickerSearchCancelField;
		private string connectionCtaDisconnectedField;
		private string connectionCtaConnectingField;
		private string connectionCtaConnectedField;
		private string mainGetOnMobileTitleField;
		private string mainGetOnMobileSubTitleField;
		private string mainGetOnMobileCtaField;
		private string mainGetChromeExtensionTitleField;
		private string mainGetChromeExtensionSubTitleField;
		private string mainGetChromeExtensionCtaField;
		private string sidePaneCountryListHeaderField;
		private string sidePaneCountryListSubHeaderField;
		private string sidePaneCountryOptimalLocationCtaField;
		private string sidePaneCountryOptimalLocationSubCtaField;
		private string sidePaneSctreaminServicesButtonCtaField;
		private string sidePaneSctreaminServicesButtonSubCtaField;
		private string sidePaneStreamingServicesHeaderField;
		private string sidePaneStreamingServicesAvailableField;
		private string mainFeedbackCtaField;
		private string mainNavigationNewBadgeField;
		private string bannerDevicesButtonField;
		private string settingsSubscriptionSectionLabelField;
		private string settingsAccountSectionLabelField;
		private string settingsSubscriptionPaymentIssueTitleField;
		private string settingsSubscriptionPaymentIssueMessageField;
		private string settingsSubscriptionViewFaqField;
		private string settingsSubscriptionUpgradeTitleField;
		private string settingsSubscriptionUpgradeMessageField;
		private string settingsSubscriptionUpgradeButtonField;
		private string settingsSubscriptionPremiumBadgeField;
		private string settingsAccountNoAccountField;
		private string settingsAccountGuestBadgeField;
		private string settingsDevicesConnectedField;
		private string settingsDevicesLimitReachedField;
		private string settingsDevicesIosRequirementField;
		private string settingsDevicesAndroidRequirementField;
		private string settingsSystemSectionLabelField;
		private string settingsAdvancedSectionLabelField;
		private string settingsStartupSectionLabelField;
		private string settingsEnhancerKidsModeLockNoteField;
		private string settingsHelpShortcutsTitleField;
		private string settingsHelpViewShortcutsField;
		private string settingsSplitTunnelAddDomainPlaceholderField;
		private string settingsStandWithUkraineSectionLabelField;
		private string additionalFeaturesTitleField;
		private string additionalFeaturesNewLabelField;
		private string additionalFeaturesStreamingServicesTitleField;
		private string additionalFeaturesStreamingServicesSubTitleField;
		private string additionalFeaturesStreamingServicesCtaField;
		private string additionalFeaturesManageDevicesTitleField;
		private string additionalFeaturesManageDevicesSubTitleField;
		private string additionalFeaturesManageDevicesAddNewDeviceCtaField;
		private string additionalFeaturesManageDevicesAvailableOnField;
		private string additionalFeaturesChromeExtensionTitleField;
		private string additionalFeaturesChromeExtensionSubTitleField;
		private string additionalFeaturesChromeExtensionCtaField;
		private string additionalFeaturesEnhancersTitleField;
		private string additionalFeaturesEnhancersSubTitleField;
		private string additionalFeaturesEnhancersCtaField;
		private string additionalFeaturesEnhancersToggleTitleField;
		private string additionalFeaturesEnhancersToggleSubTitleField;
		private string additionalFeaturesHysteria2TitleField;
		private string additionalFeaturesHysteria2SubTitleField;
		private string additionalFeaturesHysteria2CtaField;
		private string additionalFeaturesWireGuardTitleField;
		private string additionalFeaturesWireGuardSubTitleField;
		private string additionalFeaturesWireGuardCtaField;
		private string additionalFeaturesSplitTunnelTitleField;
		private string additionalFeaturesSplitTunnelSubTitleField;
		private string additionalFeaturesSplitTunnelCtaField;
		private string dashboardTitleField;
		private string dashboardVpnConnectionBlockHeaderField;
		private string dashboardVpnConnectionBlockStatusConnectedField;
		private string dashboardVpnConnectionBlockStatusDisconnectedField;
		private string dashboardVpnConnectionBlockStatusConnectingField;
		private string dashboardVpnConnectionBlockIndicatorOnField;
		private string dashboardVpnConnectionBlockIndicatorOffField;
		private string dashboardVpnConnectionBlockIndicatorConnectingField;
		private string dashboardVpnConnectionBlockUnknownLocationField;
		private string dashboardNetworkInfoNetworkOverViewField;
		private string dashboardNetworkInfoConnecrtionDetailsField;
		private string dashboardNetworkInfoSpeedTestButtonTextField;
		private string dashboardNetworkInfoYourNetworkSecurityField;
		private string dashboardNetworkInfoSecurityOpenField;
		private string dashboardNetworkInfoSecurityWepField;
		private string dashboardNetworkInfoSecurityWpaPersonalField;
		private string dashboardNetworkInfoSecurityWpaEntField;
		private string dashboardNetworkInfoSecurityWiredField;
		private string dashboardNetworkInfoSecurityIsRatedField;
		private string dashboardNetworkInfoSecurityIsPoorField;
		private string dashboardNetworkInfoSecurityIsWeakField;
		private string dashboardNetworkInfoSecurityIsBasicField;
		private string dashboardNetworkInfoSecurityIsGoodField;
		private string dashboardNetworkInfoSecurityIsStrongField;
		private string dashboardNetworkInfoProtectConnectionUrgeField;
		private string dashboardNetworkInfoProtectConnectionRecommendField;
		private string dashboardNetworkInfoProtectConnectionExtraField;
		private string dashboardNetworkInfoProtectConnectionWiredField;
		private string dashboardNetworkInfoUnknownNetworkField;
		private string dashboardNetworkInfoProtectUnknownNetworkField;
		private string dashboardNetworkInfoVpnIsOnProtectedField;
		private string dashboardNetworkInfoVpnIsOnEnjoyClerVpnField;
		private string dashboardNetworkInfoGetVpnProtectionButonxTextField;
		private string dashboardNetworkInfoVpnIsOnButtonTextField;
		private string dashboardSpeedTestTitleField;
		private string dashboardSpeedTestPingField;
		private string dashboardSpeedTestPingMsField;
		private string dashboardSpeedTestDownloadField;
		private string dashboardSpeedTestUploadField;
		private string dashboardSpeedTestSpeedMbpsField;
		private string dashboardSpeedTestNetworkNameField;
		private string dashboardSpeedTestNetworkTypeField;
		private string dashboardSpeedTestNetworkIpField;
		private string dashboardSpeedTestNetworkServerField;
		private string dashboardSpeedTestNetworkSecurityField;
		private string dashboardSpeedTestNetworkConnectionStatusField;
		private string dashboardSpeedTestNetworkConnectionOnField;
		private string dashboardSpeedTestNetworkConnectionOffField;
		private string dashboardSpeedTestNetworkStopField;
		private string dashboardSpeedTestNetworkRestartField;
		private string dashboardSpeedTestConnectionQualityGoodField;
		private string dashboardSpeedTestConnectionQualityPoorField;
		private string dashboardSpeedTestConnectionQualityPoorHintField;
		private string dashboardSpeedTestConnectionQualityGamingField;
		private string dashboardSpeedTestConnectionQualityVideoField;
		private string dashboardSpeedTestConnectionQualityAudioField;
		private string dashboardSpeedTestConnectionQualityTextField;
		private string dashboardEnhancersTitleField;
		private string dashboardEnhancersSubTitleField;
		private string enhancersProtectionLevelField;
		private string enhancersProtectionLevelInactiveTitleField;
		private string enhancersProtectionLevelBasicTitleField;
		private string enhancersProtectionLevelMediumTitleField;
		private string enahncersProtectionLevelSecurityField;
		private string enhancersProtectionLevelAdBlockField;
		private string enhancersProtectionLevelKidsModeEnhancersSubTitleField;
		private string enhancersProtectionLevelMainKidsModeSubTitleField;
		private string enhancersProtectionLevelDasboardKidsModeSubTitleField;
		private string enhancersProtectionLevelAdvancedTitleField;
		private string dashboardEnhancersProtectionLevelEnhanceButtonTextField;
		private string dashboardVpnUsageTitleField;
		private string dashboardVpnUsageSubTitleField;
		private string dashboardVpnUsageTodayField;
		private string dashboardVpnUsageThisWeekField;
		private string dashboardVpnUsageDaysField;
		private string dashboardVpnUsageHoursField;
		private string dashboardVpnUsageMinutesField;
		private string dashboardVpnUsageSecondsField;
		private string dashboardVpnUsageCelebrateField;
		private string dashboardVpnUsageYouHadField;
		private string dashboardVpnUsage24HoursField;
		private string dashboardVpnUsageofConnectionField;
		private string dashboardVpnUsageTimeSpentField;
		private string dashboardVpnUsageMedianField;
		private string dashboardVpnUsageLongestField;
		private string dashboardVpnUsageOtherDevicesButttonTextField;
		private string dashboardVpnUsageEmptyField;
		private string enhancersTitleField;
		private string enhancersSubTitleField;
		private string enhancersSecurityTitleField;
		private string enhancersSecurityBenefit1Field;
		private string enhancersKidsModeTitleField;
		private string enhancersKidsModeBenefit1Field;
		private string enhancersKidsModeBenefit2Field;
		private string enhancersKidsModeBenefit3Field;
		private string enhancersKidsModeShieldAdblockInactiveWarningField;
		/// <summary>
		/// These two fields are declared after the kids-mode fields, while their properties follow
		/// EnhancersSecurityBenefit1. Only property names matter to XML binding, so the placement
		/// has no effect.
		/// </summary>
		private string enhancersSecurityBenefit2Field;
		private string enhancersSecurityBenefit3Field;
		private string enahncersAdBlockTitleField;
		private string enahncersAdBlockBenefit1Field;
		private string enahncersAdBlockBenefit2Field;
		private string enahncersAdBlockBenefit3Field;
		private string enhancersAdBlockTestTitleField;
		private string enhancersAdBlockTestSubTitleField;
		private string enhancersAdBlockTestCtaField;
		private string enhancersExtensionTitleField;
		private string enhancersExtensionSubTitleField;
		private string enhancersExtensionCtaField;
		private string enhancersProtectionLevelInactiveSubTitleField;
		private string enhancersProtectionLevelBasicSubTitleField;
		private string enhancersProtectionLevelMediumSubTitleField;
		private string enhancersProtectionLevelAdvancedSubTitleField;
		private string enhancersProtectionLevelDasboardInactiveSubTitleField;
		private string enhancersProtectionLevelDasboardBasicSubTitleField;
		private string enhancersProtectionLevelDasboardMediumSubTitleField;
		private string enhancersProtectionLevelDasboardAdvancedSubTitleField;
		private string enhancersProtectionLevelMainInactiveSubTitleField;
		private string enhancersProtectionLevelMainBasicSubTitleField;
		private string enhancersProtectionLevelMainMediumSubTitleField;
		private string enhancersProtectionLevelMainAdvancedSubTitleField;
		private string mainNavigationVpnField;
		private string mainNavigationFeaturesField;
		private string mainNavigationSettingsField;
		private string mainNavigationDashboardField;

		/// <summary>
		/// Each property follows the same pattern. The getter returns the stored reference
		/// unchanged, and the setter stores any value, null included, without checks. XmlSerializer
		/// includes a non-collection property only if it has both a public getter and a public
		/// setter. Removing either accessor would silently drop the element from reading and
		/// writing, with no error. With no XmlElement attribute, the element name is the property
		/// name exactly as spelled.
		/// </summary>
		public string EmailLabel
		{
			get => this.emailLabelField;
			set => this.emailLabelField = value;
		}

		public string PasswordLabel
		{
			get => this.passwordLabelField;
			set => this.passwordLabelField = value;
		}

		public string EnterEmailToolTip
		{
			get => this.enterEmailToolTipField;
			set => this.enterEmailToolTipField = value;
		}

		public string EnterPasswordToolTip
		{
			get => this.enterPasswordToolTipField;
			set => this.enterPasswordToolTipField = value;
		}

		/// <summary>
		/// These five status strings are independent of each other. Setting one never touches
		/// another, and an empty or missing element affects only its own property.
		/// </summary>
		public string StatusEnterEmailAndPassword
		{
			get => this.statusEnterEmailAndPasswordField;
			set => this.statusEnterEmailAndPasswordField = value;
		}

		public string StatusBadEmail
		{
			get => this.statusBadEmailField;
			set => this.statusBadEmailField = value;
		}

		public string StatusBadPassword
		{
			get => this.statusBadPasswordField;
			set => this.statusBadPasswordField = value;
		}

		public string StatusBadRequest
		{
			get => this.statusBadRequestField;
			set => this.statusBadRequestField = value;
		}

		public string StatusEmptyEmail
		{
			get => this.statusEmptyEmailField;
			set => this.statusEmptyEmailField = value;
		}

		public string StatusOtcVerificationFailed
		{
			get => this.statusOtcVerificationFailedField;
			set => this.statusOtcVerificationFailedField = value;
		}

		/// <summary>
		/// The WelcomeLogin strings bind to elements whose names carry the WelcomeLogin prefix. The
		/// similarly named Welcome* properties further down are different elements, so a document
		/// must supply each set separately.
		/// </summary>
		public string WelcomeLoginTitle
		{
			get => this.welcomeLoginTitleField;
			set => this.welcomeLoginTitleField = value;
		}

		public string WelcomeLoginSubTitle
		{
			get => this.welcomeLoginSubTitleField;
			set => this.welcomeLoginSubTitleField = value;
		}

		public string WelcomeLoginCreateAccountButtonText
		{
			get => this.welcomeLoginCreateAccountButtonTextField;
			set => this.welcomeLoginCreateAccountButtonTextField = value;
		}

		public string WelcomeLoginGuestLoginButtonText
		{
			get => this.welcomeLoginGuestLoginButtonTextField;
			set => this.welcomeLoginGuestLoginButtonTextField = value;
		}

		/// <summary>
		/// The lowercase "h" in "Alreadyhave" is part of the element name. XML names are
		/// case-sensitive, so an element spelled with "AlreadyHave" would not bind here and this
		/// property would stay null.
		/// </summary>
		public string WelcomeLoginAlreadyhaveAccount
		{
			get => this.welcomeLoginAlreadyhaveAccountField;
			set => this.welcomeLoginAlreadyhaveAccountField = value;
		}

		public string WelcomeLoginCraftedBy
		{
			get => this.welcomeLoginCraftedByField;
			set => this.welcomeLoginCraftedByField = value;
		}

		public string WelcomeLoginTermsText
		{
			get => this.welcomeLoginTermsTextField;
			set => this.welcomeLoginTermsTextField = value;
		}

		/// <summary>
		/// WelcomeLoginAnd holds only a connecting fragment. Like the terms text and the two button
		/// texts around it, it is stored alone; this class never joins them into one sentence.
		/// </summary>
		public string WelcomeLoginAnd
		{
			get => this.welcomeLoginAndField;
			set => this.welcomeLoginAndField = value;
		}

		public string WelcomeLoginPrivacyPolicyButtonText
		{
			get => this.welcomeLoginPrivacyPolicyButtonTextField;
			set => this.welcomeLoginPrivacyPolicyButtonTextField = value;
		}

		public string WelcomeLoginTermsButtonText
		{
			get => this.welcomeLoginTermsButtonTextField;
			set => this.welcomeLoginTermsButtonTextField = value;
		}

		public string SignUpAlreadyhaveAccount
		{
			get => this.signUpAlreadyhaveAccountField;
			set => this.signUpAlreadyhaveAccountField = value;
		}

		public string SignUpLoginLink
		{
			get => this.signUpLoginLinkField;
			set => this.signUpLoginLinkField = value;
		}

		/// <summary>
		/// The Otc strings bind to elements with the Otc prefix exactly as written. On
		/// deserialization, elements whose names match no property are skipped; they do not raise
		/// an error.
		/// </summary>
		public string OtcSetEmailTitle
		{
			get => this.otcSetEmailTitleField;
			set => this.otcSetEmailTitleField = value;
		}

		public string OtcSetEmailButtonText
		{
			get => this.otcSetEmailButtonTextField;
			set => this.otcSetEmailButtonTextField = value;
		}

		/// <summary>
		/// The property name, spelled exactly as shown, is the XML element name. Changing its
		/// spelling would stop it binding to elements that use the current name.
		/// </summary>
		public string OtcSetEmailContimueithSocials
		{
			get => this.otcSetEmailContimueithSocialsField;
			set => this.otcSetEmailContimueithSocialsField = value;
		}

		public string OtcEnterCodeTitle
		{
			get => this.otcEnterCodeTitleField;
			set => this.otcEnterCodeTitleField = value;
		}

		/// <summary>
		/// The Begin and End subtitle parts are two separate properties with no shared state. This
		/// class does not put anything between them or combine them.
		/// </summary>
		public string OtcEnterCodeSubTitleBegin
		{
			get => this.otcEnterCodeSubTitleBeginField;
			set => this.otcEnterCodeSubTitleBeginField = value;
		}

		public string OtcEnterCodeSubTitleEnd
		{
			get => this.otcEnterCodeSubTitleEndField;
			set => this.otcEnterCodeSubTitleEndField = value;
		}

		public string OtcEnterCodeButtonText
		{
			get => this.otcEnterCodeButtonTextField;
			set => this.otcEnterCodeButtonTextField = value;
		}

		/// <summary>
		/// The text here is stored as given. This class does not format any number or time value
		/// into it; the name is used as the element name exactly as spelled.
		/// </summary>
		public string OtcEnterCodeRecendTimer
		{
			get => this.otcEnterCodeRecendTimerField;
			set => this.otcEnterCodeRecendTimerField = value;
		}

		public string OtcEnterCodeResendButtonText
		{
			get => this.otcEnterCodeResendButtonTextField;
			set => this.otcEnterCodeResendButtonTextField = value;
		}

		/// <summary>
		/// UpgradeButtonText, MainUpgradeButtonText and NewUpgradeButtonText are three distinct
		/// elements. Supplying one in a document leaves the other two null.
		/// </summary>
		public string UpgradeButtonText
		{
			get => this.upgradeButtonTextField;
			set => this.upgradeButtonTextField = value;
		}

		public string MainUpgradeButtonText
		{
			get => this.mainUpgradeButtonTextField;
			set => this.mainUpgradeButtonTextField = value;
		}

		/// <summary>
		/// The Welcome window strings are independent from the WelcomeLogin strings above.
		/// WelcomeAnd and WelcomeLoginAnd, for example, bind to different elements.
		/// </summary>
		public string WelcomeWindowTitle
		{
			get => this.welcomeWindowTitleField;
			set => this.welcomeWindowTitleField = value;
		}

		public string WelcomeTermsAndConditionsTitle
		{
			get => this.welcomeTermsAndConditionsTitleField;
			set => this.welcomeTermsAndConditionsTitleField = value;
		}

		public string WelcomeLearnAbout
		{
			get => this.welcomeLearnAboutField;
			set => this.welcomeLearnAboutField = value;
		}

		public string WelcomePrivacyPolicy
		{
			get => this.welcomePrivacyPolicyField;
			set => this.welcomePrivacyPolicyField = value;
		}

		public string WelcomeAnd
		{
			get => this.welcomeAndField;
			set => this.welcomeAndField = value;
		}

		public string WelcomeTerms
		{
			get => this.welcomeTermsField;
			set => this.welcomeTermsField = value;
		}

		public string WelcomeTermsSubTitle
		{
			get => this.welcomeTermsSubTitleField;
			set => this.welcomeTermsSubTitleField = value;
		}

		public string WelcomeAnalyticsTitle
		{
			get => this.welcomeAnalyticsTitleField;
			set => this.welcomeAnalyticsTitleField = value;
		}

		public string WelcomeAnalyticsMessage
		{
			get => this.welcomeAnalyticsMessageField;
			set => this.welcomeAnalyticsMessageField = value;
		}

		public string WelcomeAnalyticsSubTitle
		{
			get => this.welcomeAnalyticsSubTitleField;
			set => this.welcomeAnalyticsSubTitleField = value;
		}

		public string WelcomeAutostartTitle
		{
			get => this.welcomeAutostartTitleField;
			set => this.welcomeAutostartTitleField = value;
		}

		public string WelcomeAutostartMessage
		{
			get => this.welcomeAutostartMessageField;
			set => this.welcomeAutostartMessageField = value;
		}

		/// <summary>
		/// The element name includes "TubTitle" exactly as spelled. Only an element of that exact
		/// name fills this property.
		/// </summary>
		public string WelcomeAutostartTubTitle
		{
			get => this.welcomeAutostartTubTitleField;
			set => this.welcomeAutostartTubTitleField = value;
		}

		/// <summary>
		/// The element name is "WelcomeMesage" as spelled, so a document must use that exact name.
		/// </summary>
		public string WelcomeMesage
		{
			get => this.welcomeMesageField;
			set => this.welcomeMesageField = value;
		}

		public string WelcomeContinueButtonText
		{
			get => this.welcomeContinueButtonTextField;
			set => this.welcomeContinueButtonTextField = value;
		}

		public string WelcomeQuit
		{
			get => this.welcomeQuitField;
			set => this.welcomeQuitField = value;
		}

		/// <summary>
		/// This group of settings strings predates the SettingsSubscription* names further down
		/// only in file position. Position has no effect on binding, which is by name alone.
		/// </summary>
		public string SettingsLogOutButtonText
		{
			get => this.settingsLogOutButtonTextField;
			set => this.settingsLogOutButtonTextField = value;
		}

		public string SettingsSubscriptionInfoTitle
		{
			get => this.settingsSubscriptionInfoTitleField;
			set => this.settingsSubscriptionInfoTitleField = value;
		}

		public string SettingsSubscriptionFree
		{
			get => this.settingsSubscriptionFreeField;
			set => this.settingsSubscriptionFreeField = value;
		}

		public string SettingsTryPremiumButtonText
		{
			get => this.settingsTryPremiumButtonTextField;
			set => this.settingsTryPremiumButtonTextField = value;
		}

		public string SettingsSubscriptionPromo
		{
			get => this.settingsSubscriptionPromoField;
			set => this.settingsSubscriptionPromoField = value;
		}

		public string SettingsSubscriptionValidTill
		{
			get => this.settingsSubscriptionValidTillField;
			set => this.settingsSubscriptionValidTillField = value;
		}

		public string SettingsSubscriptionTill
		{
			get => this.settingsSubscriptionTillField;
			set => this.settingsSubscriptionTillField = value;
		}

		public string SettingsSubscriptionTogetherToVictory
		{
			get => this.settingsSubscriptionTogetherToVictoryField;
			set => this.settingsSubscriptionTogetherToVictoryField = value;
		}

		public string SettingsSubscriptionRenewOn
		{
			get => this.settingsSubscriptionRenewOnField;
			set => this.settingsSubscriptionRenewOnField = value;
		}

		public string SettingsSubscriptionRenewButtonText
		{
			get => this.settingsSubscriptionRenewButtonTextField;
			set => this.settingsSubscriptionRenewButtonTextField = value;
		}

		/// <summary>
		/// The Trial, Premium and Expired strings come in parallel Cta, Title and SubTitle sets.
		/// This class holds no state about which set applies; choosing one is left to the code that
		/// reads them.
		/// </summary>
		public string PremiumCta
		{
			get => this.premiumCtaField;
			set => this.premiumCtaField = value;
		}

		public string ExpiredCta
		{
			get => this.expiredCtaField;
			set => this.expiredCtaField = value;
		}

		public string TrialTitle
		{
			get => this.trialTitleField;
			set => this.trialTitleField = value;
		}

		/// <summary>
		/// The element name is "Premiumtitle" with a lowercase "t", unlike the TrialTitle and
		/// ExpiredTitle elements beside it. An element named "PremiumTitle" would not bind here.
		/// </summary>
		public string Premiumtitle
		{
			get => this.premiumtitleField;
			set => this.premiumtitleField = value;
		}

		public string ExpiredTitle
		{
			get => this.expiredTitleField;
			set => this.expiredTitleField = value;
		}

		public string TrialSubTitle
		{
			get => this.trialSubTitleField;
			set => this.trialSubTitleField = value;
		}

		public string PremiumSubTitle
		{
			get => this.premiumSubTitleField;
			set => this.premiumSubTitleField = value;
		}

		public string ExpiredSubTitle
		{
			get => this.expiredSubTitleField;
			set => this.expiredSubTitleField = value;
		}

		/// <summary>
		/// The element names in this block are used exactly as spelled, including
		/// "OnlinePrivacaProtectionBenefit" and "StreamingBenefilt". A document must match them
		/// character for character.
		/// </summary>
		public string OnlinePrivacaProtectionBenefit
		{
			get => this.onlinePrivacaProtectionBenefitField;
			set => this.onlinePrivacaProtectionBenefitField = value;
		}

		public string GeolocationChangeBenefit
		{
			get => this.geolocationChangeBenefitField;
			set => this.geolocationChangeBenefitField = value;
		}

		public string NoLogBenefit
		{
			get => this.noLogBenefitField;
			set => this.noLogBenefitField = value;
		}

		public string SupportBenefit
		{
			get => this.supportBenefitField;
			set => this.supportBenefitField = value;
		}

		public string MultipleDevicesBenefit
		{
			get => this.multipleDevicesBenefitField;
			set => this.multipleDevicesBenefitField = value;
		}

		public string StreamingBenefilt
		{
			get => this.streamingBenefiltField;
			set => this.streamingBenefiltField = value;
		}

		public string SelectPlan
		{
			get => this.selectPlanField;
			set => this.selectPlanField = value;
		}

		public string CancelAnyTime
		{
			get => this.cancelAnyTimeField;
			set => this.cancelAnyTimeField = value;
		}

		/// <summary>
		/// The element name is "BestChoise" as written, and a document must use that exact name.
		/// </summary>
		public string BestChoise
		{
			get => this.bestChoiseField;
			set => this.bestChoiseField = value;
		}

		public string NoMayBeLaterButtonText
		{
			get => this.noMayBeLaterButtonTextField;
			set => this.noMayBeLaterButtonTextField = value;
		}

		public string RefundGuarantee
		{
			get => this.refundGuaranteeField;
			set => this.refundGuaranteeField = value;
		}

		public string TermAndConditions
		{
			get => this.termAndConditionsField;
			set => this.termAndConditionsField = value;
		}

		public string RestorePurchase
		{
			get => this.restorePurchaseField;
			set => this.restorePurchaseField = value;
		}

		/// <summary>
		/// PriceTextTrial and PerMonth are plain text. No price or currency value is computed or
		/// formatted in this class.
		/// </summary>
		public string PriceTextTrial
		{
			get => this.priceTextTrialField;
			set => this.priceTextTrialField = value;
		}

		public string PerMonth
		{
			get => this.perMonthField;
			set => this.perMonthField = value;
		}

		/// <summary>
		/// The quit dialog's message, sub-message and two button texts are four separate
		/// properties. Leaving one out of a document leaves only that property null.
		/// </summary>
		public string QuitMessage
		{
			get => this.quitMessageField;
			set => this.quitMessageField = value;
		}

		public string QuitSubMessage
		{
			get => this.quitSubMessageField;
			set => this.quitSubMessageField = value;
		}

		public string QuitYesButtonText
		{
			get => this.quitYesButtonTextField;
			set => this.quitYesButtonTextField = value;
		}

		public string QuitCancelButtonText
		{
			get => this.quitCancelButtonTextField;
			set => this.quitCancelButtonTextField = value;
		}

		/// <summary>
		/// DialogCloseButtonName is a single shared string. It is separate from the per-alert
		/// CloseButtonText properties further down.
		/// </summary>
		public string DialogCloseButtonName
		{
			get => this.dialogCloseButtonNameField;
			set => this.dialogCloseButtonNameField = value;
		}

		/// <summary>
		/// The generic error alert follows the Title, Message, PrimaryButtonText, CloseButtonText
		/// set that most Alerts* properties share. Each member of the set binds on its own.
		/// </summary>
		public string AlertsGenericErrorTitle
		{
			get => this.alertsGenericErrorTitleField;
			set => this.alertsGenericErrorTitleField = value;
		}

		public string AlertsGenericErrorMessage
		{
			get => this.alertsGenericErrorMessageField;
			set => this.alertsGenericErrorMessageField = value;
		}

		public string AlertsGenericErrorPrimaryButtonText
		{
			get => this.alertsGenericErrorPrimaryButtonTextField;
			set => this.alertsGenericErrorPrimaryButtonTextField = value;
		}

		public string AlertsGenericErrorCloseButtonText
		{
			get => this.alertsGenericErrorCloseButtonTextField;
			set => this.alertsGenericErrorCloseButtonTextField = value;
		}

		/// <summary>
		/// This property belongs by name to the FailedToAddNewDevice alert, whose title and button
		/// properties are declared much further down. Binding is by name, so where it sits in the
		/// file does not change which element fills it.
		/// </summary>
		public string AlertFailedToAddNewDeviceMessage
		{
			get => this.alertFailedToAddNewDeviceMessageField;
			set => this.alertFailedToAddNewDeviceMessageField = value;
		}

		/// <summary>
		/// The rating and low-rating strings are two separate Message and Cta pairs. This class
		/// holds no rating value and does not choose between them.
		/// </summary>
		public string RatingMessage
		{
			get => this.ratingMessageField;
			set => this.ratingMessageField = value;
		}

		public string RatingCta
		{
			get => this.ratingCtaField;
			set => this.ratingCtaField = value;
		}

		public string LowRatingMessage
		{
			get => this.lowRatingMessageField;
			set => this.lowRatingMessageField = value;
		}

		public string LowRatingCta
		{
			get => this.lowRatingCtaField;
			set => this.lowRatingCtaField = value;
		}

		/// <summary>
		/// The report form strings, from title to submitted button, are independent properties.
		/// This class does not track which stage of the form is shown.
		/// </summary>
		public string ReportTitle
		{
			get => this.reportTitleField;
			set => this.reportTitleField = value;
		}

		public string ReportSubTitle
		{
			get => this.reportSubTitleField;
			set => this.reportSubTitleField = value;
		}

		public string NotWorkingRadioButtonText
		{
			get => this.notWorkingRadioButtonTextField;
			set => this.notWorkingRadioButtonTextField = value;
		}

		public string SpeedIsLowRadioButtonText
		{
			get => this.speedIsLowRadioButtonTextField;
			set => this.speedIsLowRadioButtonTextField = value;
		}

		public string OtherIssue
		{
			get => this.otherIssueField;
			set => this.otherIssueField = value;
		}

		public string ReportSubmitButtonText
		{
			get => this.reportSubmitButtonTextField;
			set => this.reportSubmitButtonTextField = value;
		}

		public string ReportSubmittedTitle
		{
			get => this.reportSubmittedTitleField;
			set => this.reportSubmittedTitleField = value;
		}

		public string ReportSubmittedSubTitle
		{
			get => this.reportSubmittedSubTitleField;
			set => this.reportSubmittedSubTitleField = value;
		}

		public string ReportSubmittedButtonText
		{
			get => this.reportSubmittedButtonTextField;
			set => this.reportSubmittedButtonTextField = value;
		}

		/// <summary>
		/// ErrorTitle and the two error messages are stored separately from the Alerts* and Toast*
		/// error strings. Each is its own element.
		/// </summary>
		public string ErrorTitle
		{
			get => this.errorTitleField;
			set => this.errorTitleField = value;
		}

		public string ErrorMessageServiceUnavailable
		{
			get => this.errorMessageServiceUnavailableField;
			set => this.errorMessageServiceUnavailableField = value;
		}

		public string ErrorMessageTryLater
		{
			get => this.errorMessageTryLaterField;
			set => this.errorMessageTryLaterField = value;
		}

		/// <summary>
		/// AccountDeletedMessage1 and AccountDeletedMessage2 are two numbered properties, not a
		/// list. The digits are part of the element names.
		/// </summary>
		public string AccountDeletedTitle
		{
			get => this.accountDeletedTitleField;
			set => this.accountDeletedTitleField = value;
		}

		public string AccountDeletedMessage1
		{
			get => this.accountDeletedMessage1Field;
			set => this.accountDeletedMessage1Field = value;
		}

		public string AccountDeletedMessage2
		{
			get => this.accountDeletedMessage2Field;
			set => this.accountDeletedMessage2Field = value;
		}

		public string AccountDeletedButtonContactSupport
		{
			get => this.accountDeletedButtonContactSupportField;
			set => this.accountDeletedButtonContactSupportField = value;
		}

		public string AccountDeletedButtonTryOtherCreds
		{
			get => this.accountDeletedButtonTryOtherCredsField;
			set => this.accountDeletedButtonTryOtherCredsField = value;
		}

		/// <summary>
		/// The ApiAvailability message, description and two button texts bind to elements without
		/// the Obsolete suffix.
		/// </summary>
		public string ApiAvailabilityMessage
		{
			get => this.apiAvailabilityMessageField;
			set => this.apiAvailabilityMessageField = value;
		}

		public string ApiAvailabilityDescription
		{
			get => this.apiAvailabilityDescriptionField;
			set => this.apiAvailabilityDescriptionField = value;
		}

		public string ApiAvailabilityOkButtonText
		{
			get => this.apiAvailabilityOkButtonTextField;
			set => this.apiAvailabilityOkButtonTextField = value;
		}

		public string ApiAvailabilityUpdateButtonText
		{
			get => this.apiAvailabilityUpdateButtonTextField;
			set => this.apiAvailabilityUpdateButtonTextField = value;
		}

		/// <summary>
		/// The Obsolete variants are four more elements with the same stems plus "Obsolete". A
		/// document must supply both sets for both to be non-null.
		/// </summary>
		public string ApiAvailabilityMessageObsolete
		{
			get => this.apiAvailabilityMessageObsoleteField;
			set => this.apiAvailabilityMessageObsoleteField = value;
		}

		public string ApiAvailabilityDescriptionObsolete
		{
			get => this.apiAvailabilityDescriptionObsoleteField;
			set => this.apiAvailabilityDescriptionObsoleteField = value;
		}

		public string ApiAvailabilityOkButtonTextObsolete
		{
			get => this.apiAvailabilityOkButtonTextObsoleteField;
			set => this.apiAvailabilityOkButtonTextObsoleteField = value;
		}

		public string ApiAvailabilityUpdateButtonTextObsolete
		{
			get => this.apiAvailabilityUpdateButtonTextObsoleteField;
			set => this.apiAvailabilityUpdateButtonTextObsoleteField = value;
		}

		/// <summary>
		/// The update-window strings are stored independently of one another. This class holds no
		/// update state.
		/// </summary>
		public string UpdateWindowTitle
		{
			get => this.updateWindowTitleField;
			set => this.updateWindowTitleField = value;
		}

		public string CheckForUpdatesLabel
		{
			get => this.checkForUpdatesLabelField;
			set => this.checkForUpdatesLabelField = value;
		}

		public string UpdateCancelButtonText
		{
			get => this.updateCancelButtonTextField;
			set => this.updateCancelButtonTextField = value;
		}

		public string UpdateDownloadingTitle
		{
			get => this.updateDownloadingTitleField;
			set => this.updateDownloadingTitleField = value;
		}

		public string UpdateDownloadingGenericTitle
		{
			get => this.updateDownloadingGenericTitleField;
			set => this.updateDownloadingGenericTitleField = value;
		}

		public string UpdateInstallAndRelaunchButtonText
		{
			get => this.updateInstallAndRelaunchButtonTextField;
			set => this.updateInstallAndRelaunchButtonTextField = value;
		}

		public string UpdateOkButtonText
		{
			get => this.updateOkButtonTextField;
			set => this.updateOkButtonTextField = value;
		}

		public string UpdateErrorTitle
		{
			get => this.updateErrorTitleField;
			set => this.updateErrorTitleField = value;
		}

		public string UpdateMessageTitle
		{
			get => this.updateMessageTitleField;
			set => this.updateMessageTitleField = value;
		}

		public string UpdateMessageUpToDate
		{
			get => this.updateMessageUpToDateField;
			set => this.updateMessageUpToDateField = value;
		}

		public string UpdateMessageSkippedByUserRequest
		{
			get => this.updateMessageSkippedByUserRequestField;
			set => this.updateMessageSkippedByUserRequestField = value;
		}

		public string UpdateMessageCannotDownloadMessage
		{
			get => this.updateMessageCannotDownloadMessageField;
			set => this.updateMessageCannotDownloadMessageField = value;
		}

		/// <summary>
		/// Long property names are used as element names as written. The serializer does not
		/// shorten or transform them.
		/// </summary>
		public string UpdateMessageUnknownInstallerFormatMessageText
		{
			get => this.updateMessageUnknownInstallerFormatMessageTextField;
			set => this.updateMessageUnknownInstallerFormatMessageTextField = value;
		}

		public string UpdateMessageCannotDownloadAppcastMessage
		{
			get => this.updateMessageCannotDownloadAppcastMessageField;
			set => this.updateMessageCannotDownloadAppcastMessageField = value;
		}

		public string UpdateAvailableTitleHeader
		{
			get => this.updateAvailableTitleHeaderField;
			set => this.updateAvailableTitleHeaderField = value;
		}

		public string UpdateDefaultAppName
		{
			get => this.updateDefaultAppNameField;
			set => this.updateDefaultAppNameField = value;
		}

		public string UpdateSkipThisVersionButtonText
		{
			get => this.updateSkipThisVersionButtonTextField;
			set => this.updateSkipThisVersionButtonTextField = value;
		}

		/// <summary>
		/// The element name has three "t"s in "Butttton" as written ("ButttonText"). Only that
		/// exact spelling binds.
		/// </summary>
		public string UpdateRemindLaterButttonText
		{
			get => this.updateRemindLaterButttonTextField;
			set => this.updateRemindLaterButttonTextField = value;
		}

		public string UpdateInstallButtonText
		{
			get => this.updateInstallButtonTextField;
			set => this.updateInstallButtonTextField = value;
		}

		/// <summary>
		/// The referral strings are independent properties. ReferralSubtitle uses a lowercase "t"
		/// in "Subtitle", so its element name differs from the "SubTitle" form used elsewhere.
		/// </summary>
		public string ReferralCopyLink
		{
			get => this.referralCopyLinkField;
			set => this.referralCopyLinkField = value;
		}

		public string ReferralWinWinInitiatives
		{
			get => this.referralWinWinInitiativesField;
			set => this.referralWinWinInitiativesField = value;
		}

		public string ReferralSubtitle
		{
			get => this.referralSubtitleField;
			set => this.referralSubtitleField = value;
		}

		public string ReferralTitle
		{
			get => this.referralTitleField;
			set => this.referralTitleField = value;
		}

		public string ReferralInviteFriends
		{
			get => this.referralInviteFriendsField;
			set => this.referralInviteFriendsField = value;
		}

		public string ReferralShareInvite
		{
			get => this.referralShareInviteField;
			set => this.referralShareInviteField = value;
		}

		public string ReferralHowItWorks
		{
			get => this.referralHowItWorksField;
			set => this.referralHowItWorksField = value;
		}

		/// <summary>
		/// The step texts are three numbered properties plus a Premium variant of step 3. This
		/// class does not choose between ReferralHowItWorks3 and ReferralHowItWorks3Premium.
		/// </summary>
		public string ReferralHowItWorks1
		{
			get => this.referralHowItWorks1Field;
			set => this.referralHowItWorks1Field = value;
		}

		public string ReferralHowItWorks2
		{
			get => this.referralHowItWorks2Field;
			set => this.referralHowItWorks2Field = value;
		}

		public string ReferralHowItWorks3
		{
			get => this.referralHowItWorks3Field;
			set => this.referralHowItWorks3Field = value;
		}

		public string ReferralHowItWorks3Premium
		{
			get => this.referralHowItWorks3PremiumField;
			set => this.referralHowItWorks3PremiumField = value;
		}

		public string ReferralNotSureHowTo
		{
			get => this.referralNotSureHowToField;
			set => this.referralNotSureHowToField = value;
		}

		public string ReferralTellMeMoreButtonText
		{
			get => this.referralTellMeMoreButtonTextField;
			set => this.referralTellMeMoreButtonTextField = value;
		}

		public string ReferralInvitesLimitReachedFree
		{
			get => this.referralInvitesLimitReachedFreeField;
			set => this.referralInvitesLimitReachedFreeField = value;
		}

		/// <summary>
		/// The element name is "ReferralInvitesLiminReachedPremium" as written, which differs from
		/// the "Limit" spelling in its Free counterpart. Each needs its own exactly named element.
		/// </summary>
		public string ReferralInvitesLiminReachedPremium
		{
			get => this.referralInvitesLiminReachedPremiumField;
			set => this.referralInvitesLiminReachedPremiumField = value;
		}

		public string ReferralUpgradeButtonText
		{
			get => this.referralUpgradeButtonTextField;
			set => this.referralUpgradeButtonTextField = value;
		}

		/// <summary>
		/// The toast strings come in Title and SubTitle pairs plus button texts. Each is bound
		/// independently, and a missing element leaves only its own property null.
		/// </summary>
		public string ToastConnectedSubTitle
		{
			get => this.toastConnectedSubTitleField;
			set => this.toastConnectedSubTitleField = value;
		}

		public string ToastDisconnectedTitle
		{
			get => this.toastDisconnectedTitleField;
			set => this.toastDisconnectedTitleField = value;
		}

		public string ToastDisconnectedSubTitle
		{
			get => this.toastDisconnectedSubTitleField;
			set => this.toastDisconnectedSubTitleField = value;
		}

		public string ToastErrorTitle
		{
			get => this.toastErrorTitleField;
			set => this.toastErrorTitleField = value;
		}

		public string ToastErrorSubTitle
		{
			get => this.toastErrorSubTitleField;
			set => this.toastErrorSubTitleField = value;
		}

		public string ToastErrorKillswitchTitle
		{
			get => this.toastErrorKillswitchTitleField;
			set => this.toastErrorKillswitchTitleField = value;
		}

		public string ToastErrorKillswitchSubTitle
		{
			get => this.toastErrorKillswitchSubTitleField;
			set => this.toastErrorKillswitchSubTitleField = value;
		}

		public string ToastReconnectButtonText
		{
			get => this.toastReconnectButtonTextField;
			set => this.toastReconnectButtonTextField = value;
		}

		/// <summary>
		/// The element name is spelled "Killsitch" here but "Killswitch" in the neighbouring toast
		/// properties. Each binds only to its own exact name.
		/// </summary>
		public string ToastDisableKillsitchButtonText
		{
			get => this.toastDisableKillsitchButtonTextField;
			set => this.toastDisableKillsitchButtonTextField = value;
		}

		public string ToastDismissButtonText
		{
			get => this.toastDismissButtonTextField;
			set => this.toastDismissButtonTextField = value;
		}

		public string ToastShareReferralLinkTitle
		{
			get => this.toastShareReferralLinkTitleField;
			set => this.toastShareReferralLinkTitleField = value;
		}

		public string ToastShareReferralLinkSubTitle
		{
			get => this.toastShareReferralLinkSubTitleField;
			set => this.toastShareReferralLinkSubTitleField = value;
		}

		public string ToastResendVerificationEmailTitle
		{
			get => this.toastResendVerificationEmailTitleField;
			set => this.toastResendVerificationEmailTitleField = value;
		}

		public string ToastResendVerificationEmailSubTitle
		{
			get => this.toastResendVerificationEmailSubTitleField;
			set => this.toastResendVerificationEmailSubTitleField = value;
		}

		/// <summary>
		/// The tray menu strings are plain properties. This class does not build or update any menu
		/// from them.
		/// </summary>
		public string TrayMenuOpen
		{
			get => this.trayMenuOpenField;
			set => this.trayMenuOpenField = value;
		}

		public string TrayMenuQuit
		{
			get => this.trayMenuQuitField;
			set => this.trayMenuQuitField = value;
		}

		public string TrayMenuRecentShortcuts
		{
			get => this.trayMenuRecentShortcutsField;
			set => this.trayMenuRecentShortcutsField = value;
		}

		public string TrayMenuToolTip
		{
			get => this.trayMenuToolTipField;
			set => this.trayMenuToolTipField = value;
		}

		/// <summary>
		/// The settings header strings are stored separately from the SectionLabel properties
		/// declared much later. Both sets are distinct elements.
		/// </summary>
		public string SettingsSubscriptionHeader
		{
			get => this.settingsSubscriptionHeaderField;
			set => this.settingsSubscriptionHeaderField = value;
		}

		public string SettingsAccountHeader
		{
			get => this.settingsAccountHeaderField;
			set => this.settingsAccountHeaderField = value;
		}

		public string SettingsDevicesHeader
		{
			get => this.settingsDevicesHeaderField;
			set => this.settingsDevicesHeaderField = value;
		}

		public string SettingsReferralHeader
		{
			get => this.settingsReferralHeaderField;
			set => this.settingsReferralHeaderField = value;
		}

		public string SettingsSystemHeader
		{
			get => this.settingsSystemHeaderField;
			set => this.settingsSystemHeaderField = value;
		}

		public string SettingsHelpHeader
		{
			get => this.settingsHelpHeaderField;
			set => this.settingsHelpHeaderField = value;
		}

		public string SettingsShortcutsHeader
		{
			get => this.settingsShortcutsHeaderField;
			set => this.settingsShortcutsHeaderField = value;
		}

		/// <summary>
		/// The element name is "SettingsSplittunnelingHeader" with a lowercase second "t", unlike
		/// the SettingsSplitTunnel* names further down.
		/// </summary>
		public string SettingsSplittunnelingHeader
		{
			get => this.settingsSplittunnelingHeaderField;
			set => this.settingsSplittunnelingHeaderField = value;
		}

		public string SettingsCurrentPlan
		{
			get => this.settingsCurrentPlanField;
			set => this.settingsCurrentPlanField = value;
		}

		/// <summary>
		/// SubscriptionStatus and ExpectedBilling have no Settings prefix, so their element names
		/// have none either.
		/// </summary>
		public string SubscriptionStatus
		{
			get => this.subscriptionStatusField;
			set => this.subscriptionStatusField = value;
		}

		public string ExpectedBilling
		{
			get => this.expectedBillingField;
			set => this.expectedBillingField = value;
		}

		public string SettingsSubscriptionCurrentPlanLabel
		{
			get => this.settingsSubscriptionCurrentPlanLabelField;
			set => this.settingsSubscriptionCurrentPlanLabelField = value;
		}

		/// <summary>
		/// The element name includes "Subscriptiont" as written. It is a different element from
		/// SettingsTryPremiumButtonText declared above.
		/// </summary>
		public string SettingsSubscriptiontTryPremiumButtonText
		{
			get => this.settingsSubscriptiontTryPremiumButtonTextField;
			set => this.settingsSubscriptiontTryPremiumButtonTextField = value;
		}

		public string SettingsSubscriptionManageSubscriptionButtonText
		{
			get => this.settingsSubscriptionManageSubscriptionButtonTextField;
			set => this.settingsSubscriptionManageSubscriptionButtonTextField = value;
		}

		/// <summary>
		/// Plan names and benefit lists come in pairs per plan. The benefit properties begin with
		/// "Setting" while the plan-name properties begin with "Settings", and the element names
		/// follow that difference exactly.
		/// </summary>
		public string SettingsSubscriptionGuestFreePlanName
		{
			get => this.settingsSubscriptionGuestFreePlanNameField;
			set => this.settingsSubscriptionGuestFreePlanNameField = value;
		}

		public string SettingSubscriptionGuestFreeBenefits
		{
			get => this.settingSubscriptionGuestFreeBenefitsField;
			set => this.settingSubscriptionGuestFreeBenefitsField = value;
		}

		public string SettingsSubscriptionGuestPremiumPlanName
		{
			get => this.settingsSubscriptionGuestPremiumPlanNameField;
			set => this.settingsSubscriptionGuestPremiumPlanNameField = value;
		}

		public string SettingSubscriptionGuestPremiumBenefits
		{
			get => this.settingSubscriptionGuestPremiumBenefitsField;
			set => this.settingSubscriptionGuestPremiumBenefitsField = value;
		}

		public string SettingsSubscriptionFreePlanName
		{
			get => this.settingsSubscriptionFreePlanNameField;
			set => this.settingsSubscriptionFreePlanNameField = value;
		}

		public string SettingSubscriptionFreeBenefits
		{
			get => this.settingSubscriptionFreeBenefitsField;
			set => this.settingSubscriptionFreeBenefitsField = value;
		}

		public string SettingsSubscriptionFreePremiumPlanName
		{
			get => this.settingsSubscriptionFreePremiumPlanNameField;
			set => this.settingsSubscriptionFreePremiumPlanNameField = value;
		}

		public string SettingSubscriptionFreePremiumBenefits
		{
			get => this.settingSubscriptionFreePremiumBenefitsField;
			set => this.settingSubscriptionFreePremiumBenefitsField = value;
		}

		public string SettingsSubscriptionPromoPlanName
		{
			get => this.settingsSubscriptionPromoPlanNameField;
			set => this.settingsSubscriptionPromoPlanNameField = value;
		}

		public string SettingsSubscriptionPromoNextBilling
		{
			get => this.settingsSubscriptionPromoNextBillingField;
			set => this.settingsSubscriptionPromoNextBillingField = value;
		}

		public string SettingsSubscriptionPromoCode
		{
			get => this.settingsSubscriptionPromoCodeField;
			set => this.settingsSubscriptionPromoCodeField = value;
		}

		public string SettingsSubscriptionPromoCodeExpiryDate
		{
			get => this.settingsSubscriptionPromoCodeExpiryDateField;
			set => this.settingsSubscriptionPromoCodeExpiryDateField = value;
		}

		/// <summary>
		/// The element name begins "SettingsSeubscription" as written, so only that exact spelling
		/// binds.
		/// </summary>
		public string SettingsSeubscriptionPromoUpgradeButtonText
		{
			get => this.settingsSeubscriptionPromoUpgradeButtonTextField;
			set => this.settingsSeubscriptionPromoUpgradeButtonTextField = value;
		}

		/// <summary>
		/// These plan-specific strings are stored as given. The names are used as element names
		/// exactly as they stand.
		/// </summary>
		public string SettingsSubscriptionUaPlanName
		{
			get => this.settingsSubscriptionUaPlanNameField;
			set => this.settingsSubscriptionUaPlanNameField = value;
		}

		public string SettingsSubscriptionUaExpiration
		{
			get => this.settingsSubscriptionUaExpirationField;
			set => this.settingsSubscriptionUaExpirationField = value;
		}

		public string SettingsSubscriptionNotMoskal
		{
			get => this.settingsSubscriptionNotMoskalField;
			set => this.settingsSubscriptionNotMoskalField = value;
		}

		public string SettingsSubscriptionSetappPlanName
		{
			get => this.settingsSubscriptionSetappPlanNameField;
			set => this.settingsSubscriptionSetappPlanNameField = value;
		}

		/// <summary>
		/// "Actve" and "Schedulled" are part of the element names as written. A document using
		/// other spellings would leave these properties null.
		/// </summary>
		public string SettingsSubscriptionActveNextBilling
		{
			get => this.settingsSubscriptionActveNextBillingField;
			set => this.settingsSubscriptionActveNextBillingField = value;
		}

		public string SettingsSubscriptionSchedulled
		{
			get => this.settingsSubscriptionSchedulledField;
			set => this.settingsSubscriptionSchedulledField = value;
		}

		public string SettingsSubscriptionTrialBadgeText
		{
			get => this.settingsSubscriptionTrialBadgeTextField;
			set => this.settingsSubscriptionTrialBadgeTextField = value;
		}

		public string SettingsSubscriptionGraceNextBilling
		{
			get => this.settingsSubscriptionGraceNextBillingField;
			set => this.settingsSubscriptionGraceNextBillingField = value;
		}

		public string SettingsSubscriptionGraceUpdatePaymentButtonText
		{
			get => this.settingsSubscriptionGraceUpdatePaymentButtonTextField;
			set => this.settingsSubscriptionGraceUpdatePaymentButtonTextField = value;
		}

		/// <summary>
		/// The device-management strings are plain text. This class holds no device list or count.
		/// </summary>
		public string SettingsUnlinkDevice
		{
			get => this.settingsUnlinkDeviceField;
			set => this.settingsUnlinkDeviceField = value;
		}

		public string SettingsCurrentDevice
		{
			get => this.settingsCurrentDeviceField;
			set => this.settingsCurrentDeviceField = value;
		}

		public string SettingsConnectedDevices
		{
			get => this.settingsConnectedDevicesField;
			set => this.settingsConnectedDevicesField = value;
		}

		public string SettingsScanQrCode
		{
			get => this.settingsScanQrCodeField;
			set => this.settingsScanQrCodeField = value;
		}

		public string SettingsWantToConnectMoreDevices
		{
			get => this.settingsWantToConnectMoreDevicesField;
			set => this.settingsWantToConnectMoreDevicesField = value;
		}

		public string SettingsUseDownloadLink
		{
			get => this.settingsUseDownloadLinkField;
			set => this.settingsUseDownloadLinkField = value;
		}

		public string SettingsCopyDownloadLinkButtonText
		{
			get => this.settingsCopyDownloadLinkButtonTextField;
			set => this.settingsCopyDownloadLinkButtonTextField = value;
		}

		public string SettingsCreateAccountButtonText
		{
			get => this.settingsCreateAccountButtonTextField;
			set => this.settingsCreateAccountButtonTextField = value;
		}

		public string SettingsCreateAccountCreateAccountBenefitText
		{
			get => this.settingsCreateAccountCreateAccountBenefitTextField;
			set => this.settingsCreateAccountCreateAccountBenefitTextField = value;
		}

		/// <summary>
		/// The account-section strings are independent. SettingsAccountUnknownEmail is simply
		/// another string; this class does not substitute it for a missing email.
		/// </summary>
		public string SettingsAccountEmail
		{
			get => this.settingsAccountEmailField;
			set => this.settingsAccountEmailField = value;
		}

		public string SettingsAccountUnknownEmail
		{
			get => this.settingsAccountUnknownEmailField;
			set => this.settingsAccountUnknownEmailField = value;
		}

		public string SettingsAccountConfirmEmail
		{
			get => this.settingsAccountConfirmEmailField;
			set => this.settingsAccountConfirmEmailField = value;
		}

		public string SettingsAccountSendVerificationEmail
		{
			get => this.settingsAccountSendVerificationEmailField;
			set => this.settingsAccountSendVerificationEmailField = value;
		}

		public string SettingsAccountLanguageTitle
		{
			get => this.settingsAccountLanguageTitleField;
			set => this.settingsAccountLanguageTitleField = value;
		}

		public string SettingsAccountLanguageSubTitle
		{
			get => this.settingsAccountLanguageSubTitleField;
			set => this.settingsAccountLanguageSubTitleField = value;
		}

		public string SettingsAccountSubscribeForNewsletterTitle
		{
			get => this.settingsAccountSubscribeForNewsletterTitleField;
			set => this.settingsAccountSubscribeForNewsletterTitleField = value;
		}

		public string SettingsAccountSubscribeForNewsletterSubTitle
		{
			get => this.settingsAccountSubscribeForNewsletterSubTitleField;
			set => this.settingsAccountSubscribeForNewsletterSubTitleField = value;
		}

		public string SettingsAccountDangerZone
		{
			get => this.settingsAccountDangerZoneField;
			set => this.settingsAccountDangerZoneField = value;
		}

		/// <summary>
		/// The element name begins "Settigns" as written. It must match exactly for the delete
		/// button text to load.
		/// </summary>
		public string SettignsAccountDeleteButtonText
		{
			get => this.settignsAccountDeleteButtonTextField;
			set => this.settignsAccountDeleteButtonTextField = value;
		}

		public string SettingsAccountFree
		{
			get => this.settingsAccountFreeField;
			set => this.settingsAccountFreeField = value;
		}

		public string SettingsAccountCurrentPlan
		{
			get => this.settingsAccountCurrentPlanField;
			set => this.settingsAccountCurrentPlanField = value;
		}

		public string SettingsAccountPremiumBenefitText
		{
			get => this.settingsAccountPremiumBenefitTextField;
			set => this.settingsAccountPremiumBenefitTextField = value;
		}

		public string SettingsAccountUpgradeButtonText
		{
			get => this.settingsAccountUpgradeButtonTextField;
			set => this.settingsAccountUpgradeButtonTextField = value;
		}

		/// <summary>
		/// The element name begins "Seetings" as written, and only that exact spelling binds.
		/// </summary>
		public string SeetingsYouDoNotHaveAccount
		{
			get => this.seetingsYouDoNotHaveAccountField;
			set => this.seetingsYouDoNotHaveAccountField = value;
		}

		/// <summary>
		/// The system block, kill-switch and enhancer strings are stored separately. Toggling any
		/// feature is outside this class.
		/// </summary>
		public string SettingsSystemBlockTitle
		{
			get => this.settingsSystemBlockTitleField;
			set => this.settingsSystemBlockTitleField = value;
		}

		public string SettingsKillswitchTitle
		{
			get => this.settingsKillswitchTitleField;
			set => this.settingsKillswitchTitleField = value;
		}

		public string SettingsKillswitchSubTitle
		{
			get => this.settingsKillswitchSubTitleField;
			set => this.settingsKillswitchSubTitleField = value;
		}

		/// <summary>
		/// "Abdlock" is part of these two element names as written. The later Adblock-related
		/// properties use different names and bind separately.
		/// </summary>
		public string SettingsEnhancerAbdlockTitle
		{
			get => this.settingsEnhancerAbdlockTitleField;
			set => this.settingsEnhancerAbdlockTitleField = value;
		}

		public string SettingsEnhancerAbdlockSubTitle
		{
			get => this.settingsEnhancerAbdlockSubTitleField;
			set => this.settingsEnhancerAbdlockSubTitleField = value;
		}

		public string SettingsEnhancerShieldTitle
		{
			get => this.settingsEnhancerShieldTitleField;
			set => this.settingsEnhancerShieldTitleField = value;
		}

		public string SettingsEnhancerShieldSubTitle
		{
			get => this.settingsEnhancerShieldSubTitleField;
			set => this.settingsEnhancerShieldSubTitleField = value;
		}

		public string SettingsEnhancerKidsModeTitle
		{
			get => this.settingsEnhancerKidsModeTitleField;
			set => this.settingsEnhancerKidsModeTitleField = value;
		}

		public string SettingsEnhancerKidsModeSubTitle
		{
			get => this.settingsEnhancerKidsModeSubTitleField;
			set => this.settingsEnhancerKidsModeSubTitleField = value;
		}

		public string SettingsStartupBlockTitle
		{
			get => this.settingsStartupBlockTitleField;
			set => this.settingsStartupBlockTitleField = value;
		}

		public string SettingsAutoconnectTitle
		{
			get => this.settingsAutoconnectTitleField;
			set => this.settingsAutoconnectTitleField = value;
		}

		public string SettingsAutoconnectSubTitle
		{
			get => this.settingsAutoconnectSubTitleField;
			set => this.settingsAutoconnectSubTitleField = value;
		}

		public string SettingsAutostartTitle
		{
			get => this.settingsAutostartTitleField;
			set => this.settingsAutostartTitleField = value;
		}

		/// <summary>
		/// The element name ends in "Subtitle" with a lowercase "t", unlike
		/// SettingsAutoconnectSubTitle beside it. XML matching is case-sensitive, so the two
		/// spellings are not interchangeable.
		/// </summary>
		public string SettingsAutostartSubtitle
		{
			get => this.settingsAutostartSubtitleField;
			set => this.settingsAutostartSubtitleField = value;
		}

		public string SettingsAdvancedBlockTitle
		{
			get => this.settingsAdvancedBlockTitleField;
			set => this.settingsAdvancedBlockTitleField = value;
		}

		/// <summary>
		/// Protocol and driver labels are plain strings. This class holds no selected protocol or
		/// driver.
		/// </summary>
		public string SettingsSelectProtocolTitle
		{
			get => this.settingsSelectProtocolTitleField;
			set => this.settingsSelectProtocolTitleField = value;
		}

		public string SettingsSelectProtocolSubTitle
		{
			get => this.settingsSelectProtocolSubTitleField;
			set => this.settingsSelectProtocolSubTitleField = value;
		}

		public string SettingsSelectDriverTitle
		{
			get => this.settingsSelectDriverTitleField;
			set => this.settingsSelectDriverTitleField = value;
		}

		public string SettingsSelectDriverSubTitle
		{
			get => this.settingsSelectDriverSubTitleField;
			set => this.settingsSelectDriverSubTitleField = value;
		}

		public string SettingsWinTunDriverOptionTitle
		{
			get => this.settingsWinTunDriverOptionTitleField;
			set => this.settingsWinTunDriverOptionTitleField = value;
		}

		public string SettingsWinTunDriverOptionSubTitle
		{
			get => this.settingsWinTunDriverOptionSubTitleField;
			set => this.settingsWinTunDriverOptionSubTitleField = value;
		}

		public string SettingsTapDriverOptionTitle
		{
			get => this.settingsTapDriverOptionTitleField;
			set => this.settingsTapDriverOptionTitleField = value;
		}

		/// <summary>
		/// The element name begins "SettingTap" without the "s", unlike
		/// SettingsTapDriverOptionTitle above it.
		/// </summary>
		public string SettingTapDriverOptionSubTitle
		{
			get => this.settingTapDriverOptionSubTitleField;
			set => this.settingTapDriverOptionSubTitleField = value;
		}

		/// <summary>
		/// The data-privacy and analytics strings are stored as text only. No analytics setting is
		/// read or written here.
		/// </summary>
		public string SettingsDataPrivacyBlockTitle
		{
			get => this.settingsDataPrivacyBlockTitleField;
			set => this.settingsDataPrivacyBlockTitleField = value;
		}

		public string SettingsAnalyticsTitle
		{
			get => this.settingsAnalyticsTitleField;
			set => this.settingsAnalyticsTitleField = value;
		}

		public string SettingsAnalyticsSubTitle
		{
			get => this.settingsAnalyticsSubTitleField;
			set => this.settingsAnalyticsSubTitleField = value;
		}

		public string SettingsHumanReadableTermsButtonText
		{
			get => this.settingsHumanReadableTermsButtonTextField;
			set => this.settingsHumanReadableTermsButtonTextField = value;
		}

		/// <summary>
		/// The help-section strings are independent properties. SettingsHelpVersion holds only
		/// label text; no version number is stored in this class.
		/// </summary>
		public string SettingsContactSupportTitle
		{
			get => this.settingsContactSupportTitleField;
			set => this.settingsContactSupportTitleField = value;
		}

		public string SettingsContactSupportSubTitle
		{
			get => this.settingsContactSupportSubTitleField;
			set => this.settingsContactSupportSubTitleField = value;
		}

		public string SettingsContactSupportButtonText
		{
			get => this.settingsContactSupportButtonTextField;
			set => this.settingsContactSupportButtonTextField = value;
		}

		public string SettingsRateUsTitle
		{
			get => this.settingsRateUsTitleField;
			set => this.settingsRateUsTitleField = value;
		}

		public string SettingsRateUsSubTitle
		{
			get => this.settingsRateUsSubTitleField;
			set => this.settingsRateUsSubTitleField = value;
		}

		/// <summary>
		/// The element name includes "Buttton" with three "t"s as written.
		/// </summary>
		public string SettingsRateUsButttonText
		{
			get => this.settingsRateUsButttonTextField;
			set => this.settingsRateUsButttonTextField = value;
		}

		public string SettingsHelpMoreInfo
		{
			get => this.settingsHelpMoreInfoField;
			set => this.settingsHelpMoreInfoField = value;
		}

		public string SettingsFaqButtonText
		{
			get => this.settingsFaqButtonTextField;
			set => this.settingsFaqButtonTextField = value;
		}

		public string SettingsHelpPrivacyPolicyButtonText
		{
			get => this.settingsHelpPrivacyPolicyButtonTextField;
			set => this.settingsHelpPrivacyPolicyButtonTextField = value;
		}

		public string SettingsHelpTermsButtonText
		{
			get => this.settingsHelpTermsButtonTextField;
			set => this.settingsHelpTermsButtonTextField = value;
		}

		public string SettingsHelpVersion
		{
			get => this.settingsHelpVersionField;
			set => this.settingsHelpVersionField = value;
		}

		/// <summary>
		/// Both this element name and SettignsHelpAboutUs begin "Settigns" as written.
		/// </summary>
		public string SettignsHelpCheckForUpdates
		{
			get => this.settignsHelpCheckForUpdatesField;
			set => this.settignsHelpCheckForUpdatesField = value;
		}

		public string SettignsHelpAboutUs
		{
			get => this.settignsHelpAboutUsField;
			set => this.settignsHelpAboutUsField = value;
		}

		public string SettingsHelpCraftedBy
		{
			get => this.settingsHelpCraftedByField;
			set => this.settingsHelpCraftedByField = value;
		}

		/// <summary>
		/// This block of stand-with and donation-related strings binds by the exact names shown,
		/// including the Diia and Pidpys parts, which are used as they stand.
		/// </summary>
		public string SettingsStandWithUkraineHeader
		{
			get => this.settingsStandWithUkraineHeaderField;
			set => this.settingsStandWithUkraineHeaderField = value;
		}

		public string SettingsStandWithUkraineBlock
		{
			get => this.settingsStandWithUkraineBlockField;
			set => this.settingsStandWithUkraineBlockField = value;
		}

		public string SettingsStandWithUkraineTitle
		{
			get => this.settingsStandWithUkraineTitleField;
			set => this.settingsStandWithUkraineTitleField = value;
		}

		public string SettingsStandWithUkraineSubTitle
		{
			get => this.settingsStandWithUkraineSubTitleField;
			set => this.settingsStandWithUkraineSubTitleField = value;
		}

		public string SettingsStandWithUkraineButtonText
		{
			get => this.settingsStandWithUkraineButtonTextField;
			set => this.settingsStandWithUkraineButtonTextField = value;
		}

		public string SettingsStandWithUkraineDonateButtonText
		{
			get => this.settingsStandWithUkraineDonateButtonTextField;
			set => this.settingsStandWithUkraineDonateButtonTextField = value;
		}

		public string SettingsStandWithUkraineDiiaBlock
		{
			get => this.settingsStandWithUkraineDiiaBlockField;
			set => this.settingsStandWithUkraineDiiaBlockField = value;
		}

		public string SettingsStandWithUkraineDiiaTitle
		{
			get => this.settingsStandWithUkraineDiiaTitleField;
			set => this.settingsStandWithUkraineDiiaTitleField = value;
		}

		public string SettingsStandWithUkraineDiiaSubTitle
		{
			get => this.settingsStandWithUkraineDiiaSubTitleField;
			set => this.settingsStandWithUkraineDiiaSubTitleField = value;
		}

		public string SettingsStandWithUkraineDiiaButtonText
		{
			get => this.settingsStandWithUkraineDiiaButtonTextField;
			set => this.settingsStandWithUkraineDiiaButtonTextField = value;
		}

		public string SettingsStandWithUkraineDiiaPidpysButtonText
		{
			get => this.settingsStandWithUkraineDiiaPidpysButtonTextField;
			set => this.settingsStandWithUkraineDiiaPidpysButtonTextField = value;
		}

		public string SettingsStandWithUkrainePremiumButtonText
		{
			get => this.settingsStandWithUkrainePremiumButtonTextField;
			set => this.settingsStandWithUkrainePremiumButtonTextField = value;
		}

		/// <summary>
		/// The shortcut labels hold display text only. No key bindings are defined or stored in
		/// this class.
		/// </summary>
		public string SettingsShortcutsTitle
		{
			get => this.settingsShortcutsTitleField;
			set => this.settingsShortcutsTitleField = value;
		}

		public string SettingsShortcutsSubTitle
		{
			get => this.settingsShortcutsSubTitleField;
			set => this.settingsShortcutsSubTitleField = value;
		}

		/// <summary>
		/// "Actication" and "Deatails" in the neighbouring name are part of the element names as
		/// written.
		/// </summary>
		public string SettingsShortcutsVpnActicationTitle
		{
			get => this.settingsShortcutsVpnActicationTitleField;
			set => this.settingsShortcutsVpnActicationTitleField = value;
		}

		public string SettingsShortcutsVpnActivateMode
		{
			get => this.settingsShortcutsVpnActivateModeField;
			set => this.settingsShortcutsVpnActivateModeField = value;
		}

		public string SettingsShortcutsVpnDeatails
		{
			get => this.settingsShortcutsVpnDeatailsField;
			set => this.settingsShortcutsVpnDeatailsField = value;
		}

		public string SettingsShortcutsSwitchPresets
		{
			get => this.settingsShortcutsSwitchPresetsField;
			set => this.settingsShortcutsSwitchPresetsField = value;
		}

		public string SettingsShortcutsSwitchModes
		{
			get => this.settingsShortcutsSwitchModesField;
			set => this.settingsShortcutsSwitchModesField = value;
		}

		public string SettingsShortcutsSwitchSettings
		{
			get => this.settingsShortcutsSwitchSettingsField;
			set => this.settingsShortcutsSwitchSettingsField = value;
		}

		public string SettingsShortcutsNavigationTitle
		{
			get => this.settingsShortcutsNavigationTitleField;
			set => this.settingsShortcutsNavigationTitleField = value;
		}

		public string SettingsShortcutsOpenSettings
		{
			get => this.settingsShortcutsOpenSettingsField;
			set => this.settingsShortcutsOpenSettingsField = value;
		}

		public string SettingsShortcutsSearch
		{
			get => this.settingsShortcutsSearchField;
			set => this.settingsShortcutsSearchField = value;
		}

		public string SettingsShortcutsBackMain
		{
			get => this.settingsShortcutsBackMainField;
			set => this.settingsShortcutsBackMainField = value;
		}

		public string SettingsShortcutsCloseTitle
		{
			get => this.settingsShortcutsCloseTitleField;
			set => this.settingsShortcutsCloseTitleField = value;
		}

		public string SettingsShortcutsQuit
		{
			get => this.settingsShortcutsQuitField;
			set => this.settingsShortcutsQuitField = value;
		}

		public string SettingsShortcutsHide
		{
			get => this.settingsShortcutsHideField;
			set => this.settingsShortcutsHideField = value;
		}

		/// <summary>
		/// The split-tunnel settings and add/edit domain dialog strings are independent properties.
		/// This class stores no domain list or rule.
		/// </summary>
		public string SettingsSplitTunnelTitle
		{
			get => this.settingsSplitTunnelTitleField;
			set => this.settingsSplitTunnelTitleField = value;
		}

		public string SettingsSplitTunnelActivationTitle
		{
			get => this.settingsSplitTunnelActivationTitleField;
			set => this.settingsSplitTunnelActivationTitleField = value;
		}

		public string SettingsSplitTunnelActivationSubTitle
		{
			get => this.settingsSplitTunnelActivationSubTitleField;
			set => this.settingsSplitTunnelActivationSubTitleField = value;
		}

		public string SettingsSplitTunnelAddDomainsButtonText
		{
			get => this.settingsSplitTunnelAddDomainsButtonTextField;
			set => this.settingsSplitTunnelAddDomainsButtonTextField = value;
		}

		public string SettingsSplitTunnelRemoveAllButtonText
		{
			get => this.settingsSplitTunnelRemoveAllButtonTextField;
			set => this.settingsSplitTunnelRemoveAllButtonTextField = value;
		}

		public string SettingsSplitTunnelPreferences
		{
			get => this.settingsSplitTunnelPreferencesField;
			set => this.settingsSplitTunnelPreferencesField = value;
		}

		public string SettingsSplitTunnelDefaultRuleTitle
		{
			get => this.settingsSplitTunnelDefaultRuleTitleField;
			set => this.settingsSplitTunnelDefaultRuleTitleField = value;
		}

		/// <summary>
		/// "VPN" is upper case in these two option names, so the element names must use upper case
		/// too.
		/// </summary>
		public string SettingsSplitTunnelBypassVPNOption
		{
			get => this.settingsSplitTunnelBypassVPNOptionField;
			set => this.settingsSplitTunnelBypassVPNOptionField = value;
		}

		public string SettingsSplitTunnelUseVPNOption
		{
			get => this.settingsSplitTunnelUseVPNOptionField;
			set => this.settingsSplitTunnelUseVPNOptionField = value;
		}

		public string SettingsSplitTunnelEditMenuItem
		{
			get => this.settingsSplitTunnelEditMenuItemField;
			set => this.settingsSplitTunnelEditMenuItemField = value;
		}

		public string SettingsSplitTunnelRemoveMenuItem
		{
			get => this.settingsSplitTunnelRemoveMenuItemField;
			set => this.settingsSplitTunnelRemoveMenuItemField = value;
		}

		public string SettingsSplitTunnelAddDomainTitle
		{
			get => this.settingsSplitTunnelAddDomainTitleField;
			set => this.settingsSplitTunnelAddDomainTitleField = value;
		}

		public string SettingsSplitTunnelAddDomainSubTitle
		{
			get => this.settingsSplitTunnelAddDomainSubTitleField;
			set => this.settingsSplitTunnelAddDomainSubTitleField = value;
		}

		public string SettingsSplitTunnelAddDomainUrl
		{
			get => this.settingsSplitTunnelAddDomainUrlField;
			set => this.settingsSplitTunnelAddDomainUrlField = value;
		}

		public string SettingsSplitTunnelAddDomainIncludeSubdomainsTitle
		{
			get => this.settingsSplitTunnelAddDomainIncludeSubdomainsTitleField;
			set => this.settingsSplitTunnelAddDomainIncludeSubdomainsTitleField = value;
		}

		public string SettingsSplitTunnelAddDomainIncludeSubdomainsSubTitle
		{
			get => this.settingsSplitTunnelAddDomainIncludeSubdomainsSubTitleField;
			set => this.settingsSplitTunnelAddDomainIncludeSubdomainsSubTitleField = value;
		}

		public string SettingsSplitTunnelAddDomainExcludeSubdomainsSubTitle
		{
			get => this.settingsSplitTunnelAddDomainExcludeSubdomainsSubTitleField;
			set => this.settingsSplitTunnelAddDomainExcludeSubdomainsSubTitleField = value;
		}

		public string SettingsSplitTunnelAddDomainAddButtonText
		{
			get => this.settingsSplitTunnelAddDomainAddButtonTextField;
			set => this.settingsSplitTunnelAddDomainAddButtonTextField = value;
		}

		public string SettingsSplitTunnelAddDomainCancelButtonText
		{
			get => this.settingsSplitTunnelAddDomainCancelButtonTextField;
			set => this.settingsSplitTunnelAddDomainCancelButtonTextField = value;
		}

		public string SettingsSplitTunnelEditDomainTitle
		{
			get => this.settingsSplitTunnelEditDomainTitleField;
			set => this.settingsSplitTunnelEditDomainTitleField = value;
		}

		public string SettingsSplitTunnelEditDomainSubTitle
		{
			get => this.settingsSplitTunnelEditDomainSubTitleField;
			set => this.settingsSplitTunnelEditDomainSubTitleField = value;
		}

		public string SettingsSplitTunnelEditDomainSaveButtonText
		{
			get => this.settingsSplitTunnelEditDomainSaveButtonTextField;
			set => this.settingsSplitTunnelEditDomainSaveButtonTextField = value;
		}

		/// <summary>
		/// The back button and main-screen strings are separate from the Dashboard* and
		/// MainNavigation* properties further down.
		/// </summary>
		public string BackButtonText
		{
			get => this.backButtonTextField;
			set => this.backButtonTextField = value;
		}

		public string SecurityShortcutPickPriority
		{
			get => this.securityShortcutPickPriorityField;
			set => this.securityShortcutPickPriorityField = value;
		}

		public string CountryPickerWhereTo
		{
			get => this.countryPickerWhereToField;
			set => this.countryPickerWhereToField = value;
		}

		public string StreamingShortcut
		{
			get => this.streamingShortcutField;
			set => this.streamingShortcutField = value;
		}

		public string MainYouAreHereNow
		{
			get => this.mainYouAreHereNowField;
			set => this.mainYouAreHereNowField = value;
		}

		public string MainVpnConnection
		{
			get => this.mainVpnConnectionField;
			set => this.mainVpnConnectionField = value;
		}

		public string MainConnectedStatusText
		{
			get => this.mainConnectedStatusTextField;
			set => this.mainConnectedStatusTextField = value;
		}

		/// <summary>
		/// "Statis" in this name and in MainConnectingStatisText is part of the element name.
		/// MainConnectedStatusText uses "Status", so the three do not share one spelling.
		/// </summary>
		public string MainDisconnectedStatisText
		{
			get => this.mainDisconnectedStatisTextField;
			set => this.mainDisconnectedStatisTextField = value;
		}

		public string MainOnStatusText
		{
			get => this.mainOnStatusTextField;
			set => this.mainOnStatusTextField = value;
		}

		public string MainConnectingStatisText
		{
			get => this.mainConnectingStatisTextField;
			set => this.mainConnectingStatisTextField = value;
		}

		public string MainSecurityButtonText
		{
			get => this.mainSecurityButtonTextField;
			set => this.mainSecurityButtonTextField = value;
		}

		public string MainCountryPickerButtonText
		{
			get => this.mainCountryPickerButtonTextField;
			set => this.mainCountryPickerButtonTextField = value;
		}

		/// <summary>
		/// The element name is "MainSteramingButtonText" as written.
		/// </summary>
		public string MainSteramingButtonText
		{
			get => this.mainSteramingButtonTextField;
			set => this.mainSteramingButtonTextField = value;
		}

		/// <summary>
		/// NewUpgradeButtonText is a separate element from the two upgrade button texts declared
		/// earlier. Each must be supplied on its own.
		/// </summary>
		public string NewUpgradeButtonText
		{
			get => this.newUpgradeButtonTextField;
			set => this.newUpgradeButtonTextField = value;
		}

		public string CountryPickerRecents
		{
			get => this.countryPickerRecentsField;
			set => this.countryPickerRecentsField = value;
		}

		public string CountryPickerAllCountries
		{
			get => this.countryPickerAllCountriesField;
			set => this.countryPickerAllCountriesField = value;
		}

		/// <summary>
		/// From here the alerts mostly follow a set of Title, Message, PrimaryButtonText and
		/// CloseButtonText. Each member binds independently, so one alert can be only partly filled
		/// if its document lacks some elements.
		/// </summary>
		public string AlertsGuestLoginTitle
		{
			get => this.alertsGuestLoginTitleField;
			set => this.alertsGuestLoginTitleField = value;
		}

		public string AlertsGuestLoginMessage
		{
			get => this.alertsGuestLoginMessageField;
			set => this.alertsGuestLoginMessageField = value;
		}

		public string AlertsGuestLoginPrimaryButtonText
		{
			get => this.alertsGuestLoginPrimaryButtonTextField;
			set => this.alertsGuestLoginPrimaryButtonTextField = value;
		}

		public string AlertsGuestLoginCloseButtonText
		{
			get => this.alertsGuestLoginCloseButtonTextField;
			set => this.alertsGuestLoginCloseButtonTextField = value;
		}

		public string AlertsEmailAlreadyExistTitle
		{
			get => this.alertsEmailAlreadyExistTitleField;
			set => this.alertsEmailAlreadyExistTitleField = value;
		}

		public string AlertsEmailAlreadyExistMessage
		{
			get => this.alertsEmailAlreadyExistMessageField;
			set => this.alertsEmailAlreadyExistMessageField = value;
		}

		public string AlertsEmailAlreadyExistPrimaryButtonText
		{
			get => this.alertsEmailAlreadyExistPrimaryButtonTextField;
			set => this.alertsEmailAlreadyExistPrimaryButtonTextField = value;
		}

		public string AlertsEmailAlreadyExistCloseButtonText
		{
			get => this.alertsEmailAlreadyExistCloseButtonTextField;
			set => this.alertsEmailAlreadyExistCloseButtonTextField = value;
		}

		public string AlertsPaymentSucceedTitle
		{
			get => this.alertsPaymentSucceedTitleField;
			set => this.alertsPaymentSucceedTitleField = value;
		}

		public string AlertsPaymentSucceedMessage
		{
			get => this.alertsPaymentSucceedMessageField;
			set => this.alertsPaymentSucceedMessageField = value;
		}

		/// <summary>
		/// This property name has no "Text" suffix, so its element is "AlertsPaymentPrimaryButton",
		/// unlike the other primary-button elements.
		/// </summary>
		public string AlertsPaymentPrimaryButton
		{
			get => this.alertsPaymentPrimaryButtonField;
			set => this.alertsPaymentPrimaryButtonField = value;
		}

		public string AlertsNoInternetTitle
		{
			get => this.alertsNoInternetTitleField;
			set => this.alertsNoInternetTitleField = value;
		}

		public string AlertsNoInternetMessage
		{
			get => this.alertsNoInternetMessageField;
			set => this.alertsNoInternetMessageField = value;
		}

		public string AlertsNoInternetPrimaryButtonText
		{
			get => this.alertsNoInternetPrimaryButtonTextField;
			set => this.alertsNoInternetPrimaryButtonTextField = value;
		}

		public string AlertsNoInternetCloseButtonText
		{
			get => this.alertsNoInternetCloseButtonTextField;
			set => this.alertsNoInternetCloseButtonTextField = value;
		}

		/// <summary>
		/// Alert properties from here use the singular "Alert" prefix, while those above use
		/// "Alerts". The prefixes are distinct element names and are not interchangeable.
		/// </summary>
		public string AlertPayPalFireTitle
		{
			get => this.alertPayPalFireTitleField;
			set => this.alertPayPalFireTitleField = value;
		}

		public string AlertPayPalFireMessage
		{
			get => this.alertPayPalFireMessageField;
			set => this.alertPayPalFireMessageField = value;
		}

		public string AlertPayPalFirePrimaryButtonText
		{
			get => this.alertPayPalFirePrimaryButtonTextField;
			set => this.alertPayPalFirePrimaryButtonTextField = value;
		}

		public string AlertPayPalFireCloseButtonText
		{
			get => this.alertPayPalFireCloseButtonTextField;
			set => this.alertPayPalFireCloseButtonTextField = value;
		}

		public string AlertLogoutTitle
		{
			get => this.alertLogoutTitleField;
			set => this.alertLogoutTitleField = value;
		}

		public string AlertLogoutMessage
		{
			get => this.alertLogoutMessageField;
			set => this.alertLogoutMessageField = value;
		}

		public string AlertLogoutPrimaryButtonText
		{
			get => this.alertLogoutPrimaryButtonTextField;
			set => this.alertLogoutPrimaryButtonTextField = value;
		}

		public string AlertLogoutCloseButtonText
		{
			get => this.alertLogoutCloseButtonTextField;
			set => this.alertLogoutCloseButtonTextField = value;
		}

		public string AlertUnlinkDeviceTitle
		{
			get => this.alertUnlinkDeviceTitleField;
			set => this.alertUnlinkDeviceTitleField = value;
		}

		public string AlertUnlinkDeviceMessage
		{
			get => this.alertUnlinkDeviceMessageField;
			set => this.alertUnlinkDeviceMessageField = value;
		}

		public string AlertUnlinkDevicePrimaryButtonText
		{
			get => this.alertUnlinkDevicePrimaryButtonTextField;
			set => this.alertUnlinkDevicePrimaryButtonTextField = value;
		}

		public string AlertUnlinkDeviceCloseButtonText
		{
			get => this.alertUnlinkDeviceCloseButtonTextField;
			set => this.alertUnlinkDeviceCloseButtonTextField = value;
		}

		public string AlertPremiumGuestTitle
		{
			get => this.alertPremiumGuestTitleField;
			set => this.alertPremiumGuestTitleField = value;
		}

		public string AlertPremiumGuestMessage
		{
			get => this.alertPremiumGuestMessageField;
			set => this.alertPremiumGuestMessageField = value;
		}

		public string AlertPremiumGuestPrimaryButtonText
		{
			get => this.alertPremiumGuestPrimaryButtonTextField;
			set => this.alertPremiumGuestPrimaryButtonTextField = value;
		}

		public string AlertPremiumGuestCloseButtonText
		{
			get => this.alertPremiumGuestCloseButtonTextField;
			set => this.alertPremiumGuestCloseButtonTextField = value;
		}

		public string AlertLoginWithOtherAccountTitle
		{
			get => this.alertLoginWithOtherAccountTitleField;
			set => this.alertLoginWithOtherAccountTitleField = value;
		}

		public string AlertLoginWithOtherAccountMessage
		{
			get => this.alertLoginWithOtherAccountMessageField;
			set => this.alertLoginWithOtherAccountMessageField = value;
		}

		public string AlertLoginWithOtherAccountPrimaryButtonText
		{
			get => this.alertLoginWithOtherAccountPrimaryButtonTextField;
			set => this.alertLoginWithOtherAccountPrimaryButtonTextField = value;
		}

		public string AlertLoginWithOtherAccountCloseButtonText
		{
			get => this.alertLoginWithOtherAccountCloseButtonTextField;
			set => this.alertLoginWithOtherAccountCloseButtonTextField = value;
		}

		public string AlertFailedToAddNewDeviceTitle
		{
			get => this.alertFailedToAddNewDeviceTitleField;
			set => this.alertFailedToAddNewDeviceTitleField = value;
		}

		public string AlertFailedToAddNewDevicePrimaryButtonText
		{
			get => this.alertFailedToAddNewDevicePrimaryButtonTextField;
			set => this.alertFailedToAddNewDevicePrimaryButtonTextField = value;
		}

		/// <summary>
		/// "Failes" is part of these four element names as written.
		/// </summary>
		public string AlertOtcVerificationFailesTitle
		{
			get => this.alertOtcVerificationFailesTitleField;
			set => this.alertOtcVerificationFailesTitleField = value;
		}

		public string AlertOtcVerificationFailesMessage
		{
			get => this.alertOtcVerificationFailesMessageField;
			set => this.alertOtcVerificationFailesMessageField = value;
		}

		public string AlertOtcVerificationFailesPrimaryButtonText
		{
			get => this.alertOtcVerificationFailesPrimaryButtonTextField;
			set => this.alertOtcVerificationFailesPrimaryButtonTextField = value;
		}

		public string AlertOtcVerificationFailesCloseButtonText
		{
			get => this.alertOtcVerificationFailesCloseButtonTextField;
			set => this.alertOtcVerificationFailesCloseButtonTextField = value;
		}

		public string AlertOtcAlreadyLoggedInTitle
		{
			get => this.alertOtcAlreadyLoggedInTitleField;
			set => this.alertOtcAlreadyLoggedInTitleField = value;
		}

		public string AlertOtcAlreadyLoggedInMessage
		{
			get => this.alertOtcAlreadyLoggedInMessageField;
			set => this.alertOtcAlreadyLoggedInMessageField = value;
		}

		/// <summary>
		/// This alert has a title, a message and a primary button text only. No close-button
		/// property is declared for it here.
		/// </summary>
		public string AlertOtcAlreadyLoggedInPrimaryButtonText
		{
			get => this.alertOtcAlreadyLoggedInPrimaryButtonTextField;
			set => this.alertOtcAlreadyLoggedInPrimaryButtonTextField = value;
		}

		public string AlertSplitTunnelChangeProtocolTitle
		{
			get => this.alertSplitTunnelChangeProtocolTitleField;
			set => this.alertSplitTunnelChangeProtocolTitleField = value;
		}

		/// <summary>
		/// The element name is "AlertSplitTunnelChangeProtocoMessage" as written, which differs
		/// from the "Protocol" in its title's name.
		/// </summary>
		public string AlertSplitTunnelChangeProtocoMessage
		{
			get => this.alertSplitTunnelChangeProtocoMessageField;
			set => this.alertSplitTunnelChangeProtocoMessageField = value;
		}

		public string AlertSplitTunnelPrimaryButtonText
		{
			get => this.alertSplitTunnelPrimaryButtonTextField;
			set => this.alertSplitTunnelPrimaryButtonTextField = value;
		}

		public string AlertSplitTunnelCloseButtonText
		{
			get => this.alertSplitTunnelCloseButtonTextField;
			set => this.alertSplitTunnelCloseButtonTextField = value;
		}

		public string AlertSplitTunnelRemoveTitle
		{
			get => this.alertSplitTunnelRemoveTitleField;
			set => this.alertSplitTunnelRemoveTitleField = value;
		}

		public string AlertSplitTunnelRemoveMessage
		{
			get => this.alertSplitTunnelRemoveMessageField;
			set => this.alertSplitTunnelRemoveMessageField = value;
		}

		public string AlertSplitTunnelRemovePrimaryButtonText
		{
			get => this.alertSplitTunnelRemovePrimaryButtonTextField;
			set => this.alertSplitTunnelRemovePrimaryButtonTextField = value;
		}

		public string AlertSplitTunnelRemoveCloseButtonText
		{
			get => this.alertSplitTunnelRemoveCloseButtonTextField;
			set => this.alertSplitTunnelRemoveCloseButtonTextField = value;
		}

		public string AlertNewPrivacyPolicyTitle
		{
			get => this.alertNewPrivacyPolicyTitleField;
			set => this.alertNewPrivacyPolicyTitleField = value;
		}

		public string AlertNewPrivacyPolicyMessage
		{
			get => this.alertNewPrivacyPolicyMessageField;
			set => this.alertNewPrivacyPolicyMessageField = value;
		}

		public string AlertNewPrivacyPolicyPrimaryButtonText
		{
			get => this.alertNewPrivacyPolicyPrimaryButtonTextField;
			set => this.alertNewPrivacyPolicyPrimaryButtonTextField = value;
		}

		public string AlertNewPrivacyPolicyCloseButtonText
		{
			get => this.alertNewPrivacyPolicyCloseButtonTextField;
			set => this.alertNewPrivacyPolicyCloseButtonTextField = value;
		}

		/// <summary>
		/// The banner strings come in Title, Description and Cta groups. Each is stored
		/// independently.
		/// </summary>
		public string BannerDevicesTitle
		{
			get => this.bannerDevicesTitleField;
			set => this.bannerDevicesTitleField = value;
		}

		public string BannerDevicesCta
		{
			get => this.bannerDevicesCtaField;
			set => this.bannerDevicesCtaField = value;
		}

		public string BannerReferralTitle
		{
			get => this.bannerReferralTitleField;
			set => this.bannerReferralTitleField = value;
		}

		public string BannerReferralDescription
		{
			get => this.bannerReferralDescriptionField;
			set => this.bannerReferralDescriptionField = value;
		}

		public string BannerReferralCta
		{
			get => this.bannerReferralCtaField;
			set => this.bannerReferralCtaField = value;
		}

		public string BannerDiiaTitle
		{
			get => this.bannerDiiaTitleField;
			set => this.bannerDiiaTitleField = value;
		}

		public string BannerDiiaDescription
		{
			get => this.bannerDiiaDescriptionField;
			set => this.bannerDiiaDescriptionField = value;
		}

		public string BannerDiiaCta
		{
			get => this.bannerDiiaCtaField;
			set => this.bannerDiiaCtaField = value;
		}

		/// <summary>
		/// "Hastag" is part of the three tag element names as written. The V2 in these names is
		/// also part of the element name.
		/// </summary>
		public string CountryPickerV2SortByPing
		{
			get => this.countryPickerV2SortByPingField;
			set => this.countryPickerV2SortByPingField = value;
		}

		public string CountryPickerV2SortByName
		{
			get => this.countryPickerV2SortByNameField;
			set => this.countryPickerV2SortByNameField = value;
		}

		/// <summary>
		/// The unit text is stored as given. No ping value is formatted or combined with it in this
		/// class.
		/// </summary>
		public string CountryPickerV2PingMs
		{
			get => this.countryPickerV2PingMsField;
			set => this.countryPickerV2PingMsField = value;
		}

		public string CountryPickerV2HastagLowCensorship
		{
			get => this.countryPickerV2HastagLowCensorshipField;
			set => this.countryPickerV2HastagLowCensorshipField = value;
		}

		public string CountryPickerV2HastagTopPrivacy
		{
			get => this.countryPickerV2HastagTopPrivacyField;
			set => this.countryPickerV2HastagTopPrivacyField = value;
		}

		public string CountryPickerV2HastagCostSaving
		{
			get => this.countryPickerV2HastagCostSavingField;
			set => this.countryPickerV2HastagCostSavingField = value;
		}

		public string CountryPickerV2Fastest
		{
			get => this.countryPickerV2FastestField;
			set => this.countryPickerV2FastestField = value;
		}

		public string CountryPickerV2From
		{
			get => this.countryPickerV2FromField;
			set => this.countryPickerV2FromField = value;
		}

		public string CountryPickerSearchCancel
		{
			get => this.countryPickerSearchCancelField;
			set => this.countryPickerSearchCancelField = value;
		}

		/// <summary>
		/// There is one call-to-action string per connection state: disconnected, connecting and
		/// connected. This class holds no connection state and does not choose between them.
		/// </summary>
		public string ConnectionCtaDisconnected
		{
			get => this.connectionCtaDisconnectedField;
			set => this.connectionCtaDisconnectedField = value;
		}

		public string ConnectionCtaConnecting
		{
			get => this.connectionCtaConnectingField;
			set => this.connectionCtaConnectingField = value;
		}

		public string ConnectionCtaConnected
		{
			get => this.connectionCtaConnectedField;
			set => this.connectionCtaConnectedField = value;
		}

		/// <summary>
		/// The get-on-mobile and browser-extension promotions each have Title, SubTitle and Cta
		/// strings stored independently.
		/// </summary>
		public string MainGetOnMobileTitle
		{
			get => this.mainGetOnMobileTitleField;
			set => this.mainGetOnMobileTitleField = value;
		}

		public string MainGetOnMobileSubTitle
		{
			get => this.mainGetOnMobileSubTitleField;
			set => this.mainGetOnMobileSubTitleField = value;
		}

		public string MainGetOnMobileCta
		{
			get => this.mainGetOnMobileCtaField;
			set => this.mainGetOnMobileCtaField = value;
		}

		public string MainGetChromeExtensionTitle
		{
			get => this.mainGetChromeExtensionTitleField;
			set => this.mainGetChromeExtensionTitleField = value;
		}

		public string MainGetChromeExtensionSubTitle
		{
			get => this.mainGetChromeExtensionSubTitleField;
			set => this.mainGetChromeExtensionSubTitleField = value;
		}

		public string MainGetChromeExtensionCta
		{
			get => this.mainGetChromeExtensionCtaField;
			set => this.mainGetChromeExtensionCtaField = value;
		}

		/// <summary>
		/// The side-pane strings bind by the exact names shown, including "Sctreamin" in two of
		/// them.
		/// </summary>
		public string SidePaneCountryListHeader
		{
			get => this.sidePaneCountryListHeaderField;
			set => this.sidePaneCountryListHeaderField = value;
		}

		public string SidePaneCountryListSubHeader
		{
			get => this.sidePaneCountryListSubHeaderField;
			set => this.sidePaneCountryListSubHeaderField = value;
		}

		public string SidePaneCountryOptimalLocationCta
		{
			get => this.sidePaneCountryOptimalLocationCtaField;
			set => this.sidePaneCountryOptimalLocationCtaField = value;
		}

		public string SidePaneCountryOptimalLocationSubCta
		{
			get => this.sidePaneCountryOptimalLocationSubCtaField;
			set => this.sidePaneCountryOptimalLocationSubCtaField = value;
		}

		public string SidePaneSctreaminServicesButtonCta
		{
			get => this.sidePaneSctreaminServicesButtonCtaField;
			set => this.sidePaneSctreaminServicesButtonCtaField = value;
		}

		public string SidePaneSctreaminServicesButtonSubCta
		{
			get => this.sidePaneSctreaminServicesButtonSubCtaField;
			set => this.sidePaneSctreaminServicesButtonSubCtaField = value;
		}

		public string SidePaneStreamingServicesHeader
		{
			get => this.sidePaneStreamingServicesHeaderField;
			set => this.sidePaneStreamingServicesHeaderField = value;
		}

		public string SidePaneStreamingServicesAvailable
		{
			get => this.sidePaneStreamingServicesAvailableField;
			set => this.sidePaneStreamingServicesAvailableField = value;
		}

		/// <summary>
		/// The feedback and navigation-badge strings are single independent values.
		/// </summary>
		public string MainFeedbackCta
		{
			get => this.mainFeedbackCtaField;
			set => this.mainFeedbackCtaField = value;
		}

		public string MainNavigationNewBadge
		{
			get => this.mainNavigationNewBadgeField;
			set => this.mainNavigationNewBadgeField = value;
		}

		/// <summary>
		/// BannerDevicesButton and BannerDevicesCta are two distinct elements. Supplying one does
		/// not fill the other.
		/// </summary>
		public string BannerDevicesButton
		{
			get => this.bannerDevicesButtonField;
			set => this.bannerDevicesButtonField = value;
		}

		/// <summary>
		/// The section-label and subscription strings are separate elements from the similarly
		/// named headers declared earlier.
		/// </summary>
		public string SettingsSubscriptionSectionLabel
		{
			get => this.settingsSubscriptionSectionLabelField;
			set => this.settingsSubscriptionSectionLabelField = value;
		}

		public string SettingsAccountSectionLabel
		{
			get => this.settingsAccountSectionLabelField;
			set => this.settingsAccountSectionLabelField = value;
		}

		public string SettingsSubscriptionPaymentIssueTitle
		{
			get => this.settingsSubscriptionPaymentIssueTitleField;
			set => this.settingsSubscriptionPaymentIssueTitleField = value;
		}

		public string SettingsSubscriptionPaymentIssueMessage
		{
			get => this.settingsSubscriptionPaymentIssueMessageField;
			set => this.settingsSubscriptionPaymentIssueMessageField = value;
		}

		public string SettingsSubscriptionViewFaq
		{
			get => this.settingsSubscriptionViewFaqField;
			set => this.settingsSubscriptionViewFaqField = value;
		}

		public string SettingsSubscriptionUpgradeTitle
		{
			get => this.settingsSubscriptionUpgradeTitleField;
			set => this.settingsSubscriptionUpgradeTitleField = value;
		}

		public string SettingsSubscriptionUpgradeMessage
		{
			get => this.settingsSubscriptionUpgradeMessageField;
			set => this.settingsSubscriptionUpgradeMessageField = value;
		}

		public string SettingsSubscriptionUpgradeButton
		{
			get => this.settingsSubscriptionUpgradeButtonField;
			set => this.settingsSubscriptionUpgradeButtonField = value;
		}

		public string SettingsSubscriptionPremiumBadge
		{
			get => this.settingsSubscriptionPremiumBadgeField;
			set => this.settingsSubscriptionPremiumBadgeField = value;
		}

		public string SettingsAccountNoAccount
		{
			get => this.settingsAccountNoAccountField;
			set => this.settingsAccountNoAccountField = value;
		}

		public string SettingsAccountGuestBadge
		{
			get => this.settingsAccountGuestBadgeField;
			set => this.settingsAccountGuestBadgeField = value;
		}

		/// <summary>
		/// The device count and limit texts hold wording only. No device numbers are stored or
		/// checked here.
		/// </summary>
		public string SettingsDevicesConnected
		{
			get => this.settingsDevicesConnectedField;
			set => this.settingsDevicesConnectedField = value;
		}

		public string SettingsDevicesLimitReached
		{
			get => this.settingsDevicesLimitReachedField;
			set => this.settingsDevicesLimitReachedField = value;
		}

		public string SettingsDevicesIosRequirement
		{
			get => this.settingsDevicesIosRequirementField;
			set => this.settingsDevicesIosRequirementField = value;
		}

		public string SettingsDevicesAndroidRequirement
		{
			get => this.settingsDevicesAndroidRequirementField;
			set => this.settingsDevicesAndroidRequirementField = value;
		}

		public string SettingsSystemSectionLabel
		{
			get => this.settingsSystemSectionLabelField;
			set => this.settingsSystemSectionLabelField = value;
		}

		public string SettingsAdvancedSectionLabel
		{
			get => this.settingsAdvancedSectionLabelField;
			set => this.settingsAdvancedSectionLabelField = value;
		}

		public string SettingsStartupSectionLabel
		{
			get => this.settingsStartupSectionLabelField;
			set => this.settingsStartupSectionLabelField = value;
		}

		/// <summary>
		/// The lock note is stored as text only. This class enforces no kids-mode lock.
		/// </summary>
		public string SettingsEnhancerKidsModeLockNote
		{
			get => this.settingsEnhancerKidsModeLockNoteField;
			set => this.settingsEnhancerKidsModeLockNoteField = value;
		}

		public string SettingsHelpShortcutsTitle
		{
			get => this.settingsHelpShortcutsTitleField;
			set => this.settingsHelpShortcutsTitleField = value;
		}

		public string SettingsHelpViewShortcuts
		{
			get => this.settingsHelpViewShortcutsField;
			set => this.settingsHelpViewShortcutsField = value;
		}

		public string SettingsSplitTunnelAddDomainPlaceholder
		{
			get => this.settingsSplitTunnelAddDomainPlaceholderField;
			set => this.settingsSplitTunnelAddDomainPlaceholderField = value;
		}

		public string SettingsStandWithUkraineSectionLabel
		{
			get => this.settingsStandWithUkraineSectionLabelField;
			set => this.settingsStandWithUkraineSectionLabelField = value;
		}

		/// <summary>
		/// The additional-features screen uses Title, SubTitle and Cta sets per feature. The
		/// manage-devices and enhancers entries have extra properties beyond that set.
		/// </summary>
		public string AdditionalFeaturesTitle
		{
			get => this.additionalFeaturesTitleField;
			set => this.additionalFeaturesTitleField = value;
		}

		public string AdditionalFeaturesNewLabel
		{
			get => this.additionalFeaturesNewLabelField;
			set => this.additionalFeaturesNewLabelField = value;
		}

		public string AdditionalFeaturesStreamingServicesTitle
		{
			get => this.additionalFeaturesStreamingServicesTitleField;
			set => this.additionalFeaturesStreamingServicesTitleField = value;
		}

		public string AdditionalFeaturesStreamingServicesSubTitle
		{
			get => this.additionalFeaturesStreamingServicesSubTitleField;
			set => this.additionalFeaturesStreamingServicesSubTitleField = value;
		}

		public string AdditionalFeaturesStreamingServicesCta
		{
			get => this.additionalFeaturesStreamingServicesCtaField;
			set => this.additionalFeaturesStreamingServicesCtaField = value;
		}

		public string AdditionalFeaturesManageDevicesTitle
		{
			get => this.additionalFeaturesManageDevicesTitleField;
			set => this.additionalFeaturesManageDevicesTitleField = value;
		}

		public string AdditionalFeaturesManageDevicesSubTitle
		{
			get => this.additionalFeaturesManageDevicesSubTitleField;
			set => this.additionalFeaturesManageDevicesSubTitleField = value;
		}

		public string AdditionalFeaturesManageDevicesAddNewDeviceCta
		{
			get => this.additionalFeaturesManageDevicesAddNewDeviceCtaField;
			set => this.additionalFeaturesManageDevicesAddNewDeviceCtaField = value;
		}

		public string AdditionalFeaturesManageDevicesAvailableOn
		{
			get => this.additionalFeaturesManageDevicesAvailableOnField;
			set => this.additionalFeaturesManageDevicesAvailableOnField = value;
		}

		public string AdditionalFeaturesChromeExtensionTitle
		{
			get => this.additionalFeaturesChromeExtensionTitleField;
			set => this.additionalFeaturesChromeExtensionTitleField = value;
		}

		public string AdditionalFeaturesChromeExtensionSubTitle
		{
			get => this.additionalFeaturesChromeExtensionSubTitleField;
			set => this.additionalFeaturesChromeExtensionSubTitleField = value;
		}

		public string AdditionalFeaturesChromeExtensionCta
		{
			get => this.additionalFeaturesChromeExtensionCtaField;
			set => this.additionalFeaturesChromeExtensionCtaField = value;
		}

		public string AdditionalFeaturesEnhancersTitle
		{
			get => this.additionalFeaturesEnhancersTitleField;
			set => this.additionalFeaturesEnhancersTitleField = value;
		}

		public string AdditionalFeaturesEnhancersSubTitle
		{
			get => this.additionalFeaturesEnhancersSubTitleField;
			set => this.additionalFeaturesEnhancersSubTitleField = value;
		}

		public string AdditionalFeaturesEnhancersCta
		{
			get => this.additionalFeaturesEnhancersCtaField;
			set => this.additionalFeaturesEnhancersCtaField = value;
		}

		public string AdditionalFeaturesEnhancersToggleTitle
		{
			get => this.additionalFeaturesEnhancersToggleTitleField;
			set => this.additionalFeaturesEnhancersToggleTitleField = value;
		}

		public string AdditionalFeaturesEnhancersToggleSubTitle
		{
			get => this.additionalFeaturesEnhancersToggleSubTitleField;
			set => this.additionalFeaturesEnhancersToggleSubTitleField = value;
		}

		public string AdditionalFeaturesHysteria2Title
		{
			get => this.additionalFeaturesHysteria2TitleField;
			set => this.additionalFeaturesHysteria2TitleField = value;
		}

		public string AdditionalFeaturesHysteria2SubTitle
		{
			get => this.additionalFeaturesHysteria2SubTitleField;
			set => this.additionalFeaturesHysteria2SubTitleField = value;
		}

		public string AdditionalFeaturesHysteria2Cta
		{
			get => this.additionalFeaturesHysteria2CtaField;
			set => this.additionalFeaturesHysteria2CtaField = value;
		}

		public string AdditionalFeaturesWireGuardTitle
		{
			get => this.additionalFeaturesWireGuardTitleField;
			set => this.additionalFeaturesWireGuardTitleField = value;
		}

		public string AdditionalFeaturesWireGuardSubTitle
		{
			get => this.additionalFeaturesWireGuardSubTitleField;
			set => this.additionalFeaturesWireGuardSubTitleField = value;
		}

		public string AdditionalFeaturesWireGuardCta
		{
			get => this.additionalFeaturesWireGuardCtaField;
			set => this.additionalFeaturesWireGuardCtaField = value;
		}

		public string AdditionalFeaturesSplitTunnelTitle
		{
			get => this.additionalFeaturesSplitTunnelTitleField;
			set => this.additionalFeaturesSplitTunnelTitleField = value;
		}

		public string AdditionalFeaturesSplitTunnelSubTitle
		{
			get => this.additionalFeaturesSplitTunnelSubTitleField;
			set => this.additionalFeaturesSplitTunnelSubTitleField = value;
		}

		public string AdditionalFeaturesSplitTunnelCta
		{
			get => this.additionalFeaturesSplitTunnelCtaField;
			set => this.additionalFeaturesSplitTunnelCtaField = value;
		}

		/// <summary>
		/// The dashboard strings begin here. The connection block has separate Status and Indicator
		/// strings for connected, disconnected and connecting.
		/// </summary>
		public string DashboardTitle
		{
			get => this.dashboardTitleField;
			set => this.dashboardTitleField = value;
		}

		public string DashboardVpnConnectionBlockHeader
		{
			get => this.dashboardVpnConnectionBlockHeaderField;
			set => this.dashboardVpnConnectionBlockHeaderField = value;
		}

		public string DashboardVpnConnectionBlockStatusConnected
		{
			get => this.dashboardVpnConnectionBlockStatusConnectedField;
			set => this.dashboardVpnConnectionBlockStatusConnectedField = value;
		}

		public string DashboardVpnConnectionBlockStatusDisconnected
		{
			get => this.dashboardVpnConnectionBlockStatusDisconnectedField;
			set => this.dashboardVpnConnectionBlockStatusDisconnectedField = value;
		}

		public string DashboardVpnConnectionBlockStatusConnecting
		{
			get => this.dashboardVpnConnectionBlockStatusConnectingField;
			set => this.dashboardVpnConnectionBlockStatusConnectingField = value;
		}

		/// <summary>
		/// The indicator texts are independent of the status texts above. A document must supply
		/// both sets.
		/// </summary>
		public string DashboardVpnConnectionBlockIndicatorOn
		{
			get => this.dashboardVpnConnectionBlockIndicatorOnField;
			set => this.dashboardVpnConnectionBlockIndicatorOnField = value;
		}

		public string DashboardVpnConnectionBlockIndicatorOff
		{
			get => this.dashboardVpnConnectionBlockIndicatorOffField;
			set => this.dashboardVpnConnectionBlockIndicatorOffField = value;
		}

		public string DashboardVpnConnectionBlockIndicatorConnecting
		{
			get => this.dashboardVpnConnectionBlockIndicatorConnectingField;
			set => this.dashboardVpnConnectionBlockIndicatorConnectingField = value;
		}

		public string DashboardVpnConnectionBlockUnknownLocation
		{
			get => this.dashboardVpnConnectionBlockUnknownLocationField;
			set => this.dashboardVpnConnectionBlockUnknownLocationField = value;
		}

		/// <summary>
		/// The network-info strings are plain text. This class does not inspect any network.
		/// </summary>
		public string DashboardNetworkInfoNetworkOverView
		{
			get => this.dashboardNetworkInfoNetworkOverViewField;
			set => this.dashboardNetworkInfoNetworkOverViewField = value;
		}

		/// <summary>
		/// The element name is "DashboardNetworkInfoConnecrtionDetails" as written.
		/// </summary>
		public string DashboardNetworkInfoConnecrtionDetails
		{
			get => this.dashboardNetworkInfoConnecrtionDetailsField;
			set => this.dashboardNetworkInfoConnecrtionDetailsField = value;
		}

		public string DashboardNetworkInfoSpeedTestButtonText
		{
			get => this.dashboardNetworkInfoSpeedTestButtonTextField;
			set => this.dashboardNetworkInfoSpeedTestButtonTextField = value;
		}

		public string DashboardNetworkInfoYourNetworkSecurity
		{
			get => this.dashboardNetworkInfoYourNetworkSecurityField;
			set => this.dashboardNetworkInfoYourNetworkSecurityField = value;
		}

		/// <summary>
		/// Each network security type has its own label property. This class holds no mapping from
		/// a detected type to one of them.
		/// </summary>
		public string DashboardNetworkInfoSecurityOpen
		{
			get => this.dashboardNetworkInfoSecurityOpenField;
			set => this.dashboardNetworkInfoSecurityOpenField = value;
		}

		public string DashboardNetworkInfoSecurityWep
		{
			get => this.dashboardNetworkInfoSecurityWepField;
			set => this.dashboardNetworkInfoSecurityWepField = value;
		}

		public string DashboardNetworkInfoSecurityWpaPersonal
		{
			get => this.dashboardNetworkInfoSecurityWpaPersonalField;
			set => this.dashboardNetworkInfoSecurityWpaPersonalField = value;
		}

		public string DashboardNetworkInfoSecurityWpaEnt
		{
			get => this.dashboardNetworkInfoSecurityWpaEntField;
			set => this.dashboardNetworkInfoSecurityWpaEntField = value;
		}

		public string DashboardNetworkInfoSecurityWired
		{
			get => this.dashboardNetworkInfoSecurityWiredField;
			set => this.dashboardNetworkInfoSecurityWiredField = value;
		}

		/// <summary>
		/// The rating phrase and the five rating levels, from Poor to Strong, are independent
		/// strings. Choosing a level happens outside this class.
		/// </summary>
		public string DashboardNetworkInfoSecurityIsRated
		{
			get => this.dashboardNetworkInfoSecurityIsRatedField;
			set => this.dashboardNetworkInfoSecurityIsRatedField = value;
		}

		public string DashboardNetworkInfoSecurityIsPoor
		{
			get => this.dashboardNetworkInfoSecurityIsPoorField;
			set => this.dashboardNetworkInfoSecurityIsPoorField = value;
		}

		public string DashboardNetworkInfoSecurityIsWeak
		{
			get => this.dashboardNetworkInfoSecurityIsWeakField;
			set => this.dashboardNetworkInfoSecurityIsWeakField = value;
		}

		public string DashboardNetworkInfoSecurityIsBasic
		{
			get => this.dashboardNetworkInfoSecurityIsBasicField;
			set => this.dashboardNetworkInfoSecurityIsBasicField = value;
		}

		public string DashboardNetworkInfoSecurityIsGood
		{
			get => this.dashboardNetworkInfoSecurityIsGoodField;
			set => this.dashboardNetworkInfoSecurityIsGoodField = value;
		}

		public string DashboardNetworkInfoSecurityIsStrong
		{
			get => this.dashboardNetworkInfoSecurityIsStrongField;
			set => this.dashboardNetworkInfoSecurityIsStrongField = value;
		}

		/// <summary>
		/// The protect-connection messages (Urge, Recommend, Extra, Wired) are four separate
		/// elements with no ordering logic here.
		/// </summary>
		public string DashboardNetworkInfoProtectConnectionUrge
		{
			get => this.dashboardNetworkInfoProtectConnectionUrgeField;
			set => this.dashboardNetworkInfoProtectConnectionUrgeField = value;
		}

		public string DashboardNetworkInfoProtectConnectionRecommend
		{
			get => this.dashboardNetworkInfoProtectConnectionRecommendField;
			set => this.dashboardNetworkInfoProtectConnectionRecommendField = value;
		}

		public string DashboardNetworkInfoProtectConnectionExtra
		{
			get => this.dashboardNetworkInfoProtectConnectionExtraField;
			set => this.dashboardNetworkInfoProtectConnectionExtraField = value;
		}

		public string DashboardNetworkInfoProtectConnectionWired
		{
			get => this.dashboardNetworkInfoProtectConnectionWiredField;
			set => this.dashboardNetworkInfoProtectConnectionWiredField = value;
		}

		public string DashboardNetworkInfoUnknownNetwork
		{
			get => this.dashboardNetworkInfoUnknownNetworkField;
			set => this.dashboardNetworkInfoUnknownNetworkField = value;
		}

		public string DashboardNetworkInfoProtectUnknownNetwork
		{
			get => this.dashboardNetworkInfoProtectUnknownNetworkField;
			set => this.dashboardNetworkInfoProtectUnknownNetworkField = value;
		}

		public string DashboardNetworkInfoVpnIsOnProtected
		{
			get => this.dashboardNetworkInfoVpnIsOnProtectedField;
			set => this.dashboardNetworkInfoVpnIsOnProtectedField = value;
		}

		/// <summary>
		/// "ClerVpn" is part of the element name as written.
		/// </summary>
		public string DashboardNetworkInfoVpnIsOnEnjoyClerVpn
		{
			get => this.dashboardNetworkInfoVpnIsOnEnjoyClerVpnField;
			set => this.dashboardNetworkInfoVpnIsOnEnjoyClerVpnField = value;
		}

		/// <summary>
		/// The element name includes "Butonx" as written, and only that exact spelling binds.
		/// </summary>
		public string DashboardNetworkInfoGetVpnProtectionButonxText
		{
			get => this.dashboardNetworkInfoGetVpnProtectionButonxTextField;
			set => this.dashboardNetworkInfoGetVpnProtectionButonxTextField = value;
		}

		public string DashboardNetworkInfoVpnIsOnButtonText
		{
			get => this.dashboardNetworkInfoVpnIsOnButtonTextField;
			set => this.dashboardNetworkInfoVpnIsOnButtonTextField = value;
		}

		/// <summary>
		/// The speed-test labels are display text. No measurements are stored in this class.
		/// </summary>
		public string DashboardSpeedTestTitle
		{
			get => this.dashboardSpeedTestTitleField;
			set => this.dashboardSpeedTestTitleField = value;
		}

		public string DashboardSpeedTestPing
		{
			get => this.dashboardSpeedTestPingField;
			set => this.dashboardSpeedTestPingField = value;
		}

		public string DashboardSpeedTestPingMs
		{
			get => this.dashboardSpeedTestPingMsField;
			set => this.dashboardSpeedTestPingMsField = value;
		}

		public string DashboardSpeedTestDownload
		{
			get => this.dashboardSpeedTestDownloadField;
			set => this.dashboardSpeedTestDownloadField = value;
		}

		public string DashboardSpeedTestUpload
		{
			get => this.dashboardSpeedTestUploadField;
			set => this.dashboardSpeedTestUploadField = value;
		}

		/// <summary>
		/// SpeedMbps, like PingMs, holds unit text. No speed value is formatted here.
		/// </summary>
		public string DashboardSpeedTestSpeedMbps
		{
			get => this.dashboardSpeedTestSpeedMbpsField;
			set => this.dashboardSpeedTestSpeedMbpsField = value;
		}

		public string DashboardSpeedTestNetworkName
		{
			get => this.dashboardSpeedTestNetworkNameField;
			set => this.dashboardSpeedTestNetworkNameField = value;
		}

		public string DashboardSpeedTestNetworkType
		{
			get => this.dashboardSpeedTestNetworkTypeField;
			set => this.dashboardSpeedTestNetworkTypeField = value;
		}

		public string DashboardSpeedTestNetworkIp
		{
			get => this.dashboardSpeedTestNetworkIpField;
			set => this.dashboardSpeedTestNetworkIpField = value;
		}

		public string DashboardSpeedTestNetworkServer
		{
			get => this.dashboardSpeedTestNetworkServerField;
			set => this.dashboardSpeedTestNetworkServerField = value;
		}

		public string DashboardSpeedTestNetworkSecurity
		{
			get => this.dashboardSpeedTestNetworkSecurityField;
			set => this.dashboardSpeedTestNetworkSecurityField = value;
		}

		public string DashboardSpeedTestNetworkConnectionStatus
		{
			get => this.dashboardSpeedTestNetworkConnectionStatusField;
			set => this.dashboardSpeedTestNetworkConnectionStatusField = value;
		}

		public string DashboardSpeedTestNetworkConnectionOn
		{
			get => this.dashboardSpeedTestNetworkConnectionOnField;
			set => this.dashboardSpeedTestNetworkConnectionOnField = value;
		}

		public string DashboardSpeedTestNetworkConnectionOff
		{
			get => this.dashboardSpeedTestNetworkConnectionOffField;
			set => this.dashboardSpeedTestNetworkConnectionOffField = value;
		}

		public string DashboardSpeedTestNetworkStop
		{
			get => this.dashboardSpeedTestNetworkStopField;
			set => this.dashboardSpeedTestNetworkStopField = value;
		}

		public string DashboardSpeedTestNetworkRestart
		{
			get => this.dashboardSpeedTestNetworkRestartField;
			set => this.dashboardSpeedTestNetworkRestartField = value;
		}

		/// <summary>
		/// The connection-quality texts, including the per-activity labels, are separate strings
		/// with no thresholds or logic attached.
		/// </summary>
		public string DashboardSpeedTestConnectionQualityGood
		{
			get => this.dashboardSpeedTestConnectionQualityGoodField;
			set => this.dashboardSpeedTestConnectionQualityGoodField = value;
		}

		public string DashboardSpeedTestConnectionQualityPoor
		{
			get => this.dashboardSpeedTestConnectionQualityPoorField;
			set => this.dashboardSpeedTestConnectionQualityPoorField = value;
		}

		public string DashboardSpeedTestConnectionQualityPoorHint
		{
			get => this.dashboardSpeedTestConnectionQualityPoorHintField;
			set => this.dashboardSpeedTestConnectionQualityPoorHintField = value;
		}

		public string DashboardSpeedTestConnectionQualityGaming
		{
			get => this.dashboardSpeedTestConnectionQualityGamingField;
			set => this.dashboardSpeedTestConnectionQualityGamingField = value;
		}

		public string DashboardSpeedTestConnectionQualityVideo
		{
			get => this.dashboardSpeedTestConnectionQualityVideoField;
			set => this.dashboardSpeedTestConnectionQualityVideoField = value;
		}

		public string DashboardSpeedTestConnectionQualityAudio
		{
			get => this.dashboardSpeedTestConnectionQualityAudioField;
			set => this.dashboardSpeedTestConnectionQualityAudioField = value;
		}

		public string DashboardSpeedTestConnectionQualityText
		{
			get => this.dashboardSpeedTestConnectionQualityTextField;
			set => this.dashboardSpeedTestConnectionQualityTextField = value;
		}

		/// <summary>
		/// The dashboard enhancers title and subtitle are distinct from EnhancersTitle and
		/// EnhancersSubTitle declared later.
		/// </summary>
		public string DashboardEnhancersTitle
		{
			get => this.dashboardEnhancersTitleField;
			set => this.dashboardEnhancersTitleField = value;
		}

		public string DashboardEnhancersSubTitle
		{
			get => this.dashboardEnhancersSubTitleField;
			set => this.dashboardEnhancersSubTitleField = value;
		}

		/// <summary>
		/// Protection-level titles start here. The subtitles for each level are declared further
		/// down in general, Dasboard and Main variants.
		/// </summary>
		public string EnhancersProtectionLevel
		{
			get => this.enhancersProtectionLevelField;
			set => this.enhancersProtectionLevelField = value;
		}

		public string EnhancersProtectionLevelInactiveTitle
		{
			get => this.enhancersProtectionLevelInactiveTitleField;
			set => this.enhancersProtectionLevelInactiveTitleField = value;
		}

		public string EnhancersProtectionLevelBasicTitle
		{
			get => this.enhancersProtectionLevelBasicTitleField;
			set => this.enhancersProtectionLevelBasicTitleField = value;
		}

		public string EnhancersProtectionLevelMediumTitle
		{
			get => this.enhancersProtectionLevelMediumTitleField;
			set => this.enhancersProtectionLevelMediumTitleField = value;
		}

		/// <summary>
		/// These element names begin "Enahncers" as written, while their neighbours use
		/// "Enhancers". The two prefixes bind to different elements.
		/// </summary>
		public string EnahncersProtectionLevelSecurity
		{
			get => this.enahncersProtectionLevelSecurityField;
			set => this.enahncersProtectionLevelSecurityField = value;
		}

		public string EnhancersProtectionLevelAdBlock
		{
			get => this.enhancersProtectionLevelAdBlockField;
			set => this.enhancersProtectionLevelAdBlockField = value;
		}

		public string EnhancersProtectionLevelKidsModeEnhancersSubTitle
		{
			get => this.enhancersProtectionLevelKidsModeEnhancersSubTitleField;
			set => this.enhancersProtectionLevelKidsModeEnhancersSubTitleField = value;
		}

		public string EnhancersProtectionLevelMainKidsModeSubTitle
		{
			get => this.enhancersProtectionLevelMainKidsModeSubTitleField;
			set => this.enhancersProtectionLevelMainKidsModeSubTitleField = value;
		}

		/// <summary>
		/// "Dasboard" is part of this element name and of the later Dasboard subtitle names, as
		/// written.
		/// </summary>
		public string EnhancersProtectionLevelDasboardKidsModeSubTitle
		{
			get => this.enhancersProtectionLevelDasboardKidsModeSubTitleField;
			set => this.enhancersProtectionLevelDasboardKidsModeSubTitleField = value;
		}

		public string EnhancersProtectionLevelAdvancedTitle
		{
			get => this.enhancersProtectionLevelAdvancedTitleField;
			set => this.enhancersProtectionLevelAdvancedTitleField = value;
		}

		public string DashboardEnhancersProtectionLevelEnhanceButtonText
		{
			get => this.dashboardEnhancersProtectionLevelEnhanceButtonTextField;
			set => this.dashboardEnhancersProtectionLevelEnhanceButtonTextField = value;
		}

		/// <summary>
		/// The VPN usage strings are display text. No usage durations are stored or computed here.
		/// </summary>
		public string DashboardVpnUsageTitle
		{
			get => this.dashboardVpnUsageTitleField;
			set => this.dashboardVpnUsageTitleField = value;
		}

		public string DashboardVpnUsageSubTitle
		{
			get => this.dashboardVpnUsageSubTitleField;
			set => this.dashboardVpnUsageSubTitleField = value;
		}

		public string DashboardVpnUsageToday
		{
			get => this.dashboardVpnUsageTodayField;
			set => this.dashboardVpnUsageTodayField = value;
		}

		public string DashboardVpnUsageThisWeek
		{
			get => this.dashboardVpnUsageThisWeekField;
			set => this.dashboardVpnUsageThisWeekField = value;
		}

		/// <summary>
		/// Days, hours, minutes and seconds are four separate labels. This class does no
		/// pluralisation or time formatting.
		/// </summary>
		public string DashboardVpnUsageDays
		{
			get => this.dashboardVpnUsageDaysField;
			set => this.dashboardVpnUsageDaysField = value;
		}

		public string DashboardVpnUsageHours
		{
			get => this.dashboardVpnUsageHoursField;
			set => this.dashboardVpnUsageHoursField = value;
		}

		public string DashboardVpnUsageMinutes
		{
			get => this.dashboardVpnUsageMinutesField;
			set => this.dashboardVpnUsageMinutesField = value;
		}

		public string DashboardVpnUsageSeconds
		{
			get => this.dashboardVpnUsageSecondsField;
			set => this.dashboardVpnUsageSecondsField = value;
		}

		public string DashboardVpnUsageCelebrate
		{
			get => this.dashboardVpnUsageCelebrateField;
			set => this.dashboardVpnUsageCelebrateField = value;
		}

		public string DashboardVpnUsageYouHad
		{
			get => this.dashboardVpnUsageYouHadField;
			set => this.dashboardVpnUsageYouHadField = value;
		}

		/// <summary>
		/// "24" follows the DashboardVpnUsage prefix, so the element name does not start with a
		/// digit and is a valid XML name.
		/// </summary>
		public string DashboardVpnUsage24Hours
		{
			get => this.dashboardVpnUsage24HoursField;
			set => this.dashboardVpnUsage24HoursField = value;
		}

		/// <summary>
		/// The element name uses a lowercase "o" in "Usageof", and matching is case-sensitive.
		/// </summary>
		public string DashboardVpnUsageofConnection
		{
			get => this.dashboardVpnUsageofConnectionField;
			set => this.dashboardVpnUsageofConnectionField = value;
		}

		public string DashboardVpnUsageTimeSpent
		{
			get => this.dashboardVpnUsageTimeSpentField;
			set => this.dashboardVpnUsageTimeSpentField = value;
		}

		public string DashboardVpnUsageMedian
		{
			get => this.dashboardVpnUsageMedianField;
			set => this.dashboardVpnUsageMedianField = value;
		}

		public string DashboardVpnUsageLongest
		{
			get => this.dashboardVpnUsageLongestField;
			set => this.dashboardVpnUsageLongestField = value;
		}

		/// <summary>
		/// The element name has "Buttton" with three "t"s as written.
		/// </summary>
		public string DashboardVpnUsageOtherDevicesButttonText
		{
			get => this.dashboardVpnUsageOtherDevicesButttonTextField;
			set => this.dashboardVpnUsageOtherDevicesButttonTextField = value;
		}

		public string DashboardVpnUsageEmpty
		{
			get => this.dashboardVpnUsageEmptyField;
			set => this.dashboardVpnUsageEmptyField = value;
		}

		/// <summary>
		/// The enhancers screen strings begin here, with numbered benefit properties per enhancer
		/// rather than lists.
		/// </summary>
		public string EnhancersTitle
		{
			get => this.enhancersTitleField;
			set => this.enhancersTitleField = value;
		}

		public string EnhancersSubTitle
		{
			get => this.enhancersSubTitleField;
			set => this.enhancersSubTitleField = value;
		}

		public string EnhancersSecurityTitle
		{
			get => this.enhancersSecurityTitleField;
			set => this.enhancersSecurityTitleField = value;
		}

		public string EnhancersSecurityBenefit1
		{
			get => this.enhancersSecurityBenefit1Field;
			set => this.enhancersSecurityBenefit1Field = value;
		}

		/// <summary>
		/// This property follows Benefit1, while its backing field is declared after the kids-mode
		/// fields. Binding uses the property name alone, so the field's position does not matter.
		/// </summary>
		public string EnhancersSecurityBenefit2
		{
			get => this.enhancersSecurityBenefit2Field;
			set => this.enhancersSecurityBenefit2Field = value;
		}

		public string EnhancersSecurityBenefit3
		{
			get => this.enhancersSecurityBenefit3Field;
			set => this.enhancersSecurityBenefit3Field = value;
		}

		public string EnhancersKidsModeTitle
		{
			get => this.enhancersKidsModeTitleField;
			set => this.enhancersKidsModeTitleField = value;
		}

		public string EnhancersKidsModeBenefit1
		{
			get => this.enhancersKidsModeBenefit1Field;
			set => this.enhancersKidsModeBenefit1Field = value;
		}

		public string EnhancersKidsModeBenefit2
		{
			get => this.enhancersKidsModeBenefit2Field;
			set => this.enhancersKidsModeBenefit2Field = value;
		}

		public string EnhancersKidsModeBenefit3
		{
			get => this.enhancersKidsModeBenefit3Field;
			set => this.enhancersKidsModeBenefit3Field = value;
		}

		/// <summary>
		/// The warning text is stored only. This class does not check whether the shield or
		/// ad-block features are active.
		/// </summary>
		public string EnhancersKidsModeShieldAdblockInactiveWarning
		{
			get => this.enhancersKidsModeShieldAdblockInactiveWarningField;
			set => this.enhancersKidsModeShieldAdblockInactiveWarningField = value;
		}

		/// <summary>
		/// The ad-block title and benefits use the "Enahncers" prefix as written, while the
		/// ad-block test properties below use "Enhancers". Both spellings must appear in a document
		/// for all of them to load.
		/// </summary>
		public string EnahncersAdBlockTitle
		{
			get => this.enahncersAdBlockTitleField;
			set => this.enahncersAdBlockTitleField = value;
		}

		public string EnahncersAdBlockBenefit1
		{
			get => this.enahncersAdBlockBenefit1Field;
			set => this.enahncersAdBlockBenefit1Field = value;
		}

		public string EnahncersAdBlockBenefit2
		{
			get => this.enahncersAdBlockBenefit2Field;
			set => this.enahncersAdBlockBenefit2Field = value;
		}

		public string EnahncersAdBlockBenefit3
		{
			get => this.enahncersAdBlockBenefit3Field;
			set => this.enahncersAdBlockBenefit3Field = value;
		}

		/// <summary>
		/// The ad-block test and extension promotions each have Title, SubTitle and Cta properties
		/// stored independently.
		/// </summary>
		public string EnhancersAdBlockTestTitle
		{
			get => this.enhancersAdBlockTestTitleField;
			set => this.enhancersAdBlockTestTitleField = value;
		}

		public string EnhancersAdBlockTestSubTitle
		{
			get => this.enhancersAdBlockTestSubTitleField;
			set => this.enhancersAdBlockTestSubTitleField = value;
		}

		public string EnhancersAdBlockTestCta
		{
			get => this.enhancersAdBlockTestCtaField;
			set => this.enhancersAdBlockTestCtaField = value;
		}

		public string EnhancersExtensionTitle
		{
			get => this.enhancersExtensionTitleField;
			set => this.enhancersExtensionTitleField = value;
		}

		public string EnhancersExtensionSubTitle
		{
			get => this.enhancersExtensionSubTitleField;
			set => this.enhancersExtensionSubTitleField = value;
		}

		public string EnhancersExtensionCta
		{
			get => this.enhancersExtensionCtaField;
			set => this.enhancersExtensionCtaField = value;
		}

		/// <summary>
		/// These are the general per-level subtitles. The Dasboard and Main variants below are
		/// separate elements for the same four levels.
		/// </summary>
		public string EnhancersProtectionLevelInactiveSubTitle
		{
			get => this.enhancersProtectionLevelInactiveSubTitleField;
			set => this.enhancersProtectionLevelInactiveSubTitleField = value;
		}

		public string EnhancersProtectionLevelBasicSubTitle
		{
			get => this.enhancersProtectionLevelBasicSubTitleField;
			set => this.enhancersProtectionLevelBasicSubTitleField = value;
		}

		public string EnhancersProtectionLevelMediumSubTitle
		{
			get => this.enhancersProtectionLevelMediumSubTitleField;
			set => this.enhancersProtectionLevelMediumSubTitleField = value;
		}

		public string EnhancersProtectionLevelAdvancedSubTitle
		{
			get => this.enhancersProtectionLevelAdvancedSubTitleField;
			set => this.enhancersProtectionLevelAdvancedSubTitleField = value;
		}

		/// <summary>
		/// These are the Dasboard variants of the four level subtitles. Each needs its own element
		/// in a document.
		/// </summary>
		public string EnhancersProtectionLevelDasboardInactiveSubTitle
		{
			get => this.enhancersProtectionLevelDasboardInactiveSubTitleField;
			set => this.enhancersProtectionLevelDasboardInactiveSubTitleField = value;
		}

		public string EnhancersProtectionLevelDasboardBasicSubTitle
		{
			get => this.enhancersProtectionLevelDasboardBasicSubTitleField;
			set => this.enhancersProtectionLevelDasboardBasicSubTitleField = value;
		}

		public string EnhancersProtectionLevelDasboardMediumSubTitle
		{
			get => this.enhancersProtectionLevelDasboardMediumSubTitleField;
			set => this.enhancersProtectionLevelDasboardMediumSubTitleField = value;
		}

		public string EnhancersProtectionLevelDasboardAdvancedSubTitle
		{
			get => this.enhancersProtectionLevelDasboardAdvancedSubTitleField;
			set => this.enhancersProtectionLevelDasboardAdvancedSubTitleField = value;
		}

		/// <summary>
		/// These are the Main variants of the four level subtitles, bound independently of the
		/// general and Dasboard ones.
		/// </summary>
		public string EnhancersProtectionLevelMainInactiveSubTitle
		{
			get => this.enhancersProtectionLevelMainInactiveSubTitleField;
			set => this.enhancersProtectionLevelMainInactiveSubTitleField = value;
		}

		public string EnhancersProtectionLevelMainBasicSubTitle
		{
			get => this.enhancersProtectionLevelMainBasicSubTitleField;
			set => this.enhancersProtectionLevelMainBasicSubTitleField = value;
		}

		public string EnhancersProtectionLevelMainMediumSubTitle
		{
			get => this.enhancersProtectionLevelMainMediumSubTitleField;
			set => this.enhancersProtectionLevelMainMediumSubTitleField = value;
		}

		public string EnhancersProtectionLevelMainAdvancedSubTitle
		{
			get => this.enhancersProtectionLevelMainAdvancedSubTitleField;
			set => this.enhancersProtectionLevelMainAdvancedSubTitleField = value;
		}

		/// <summary>
		/// The navigation labels are plain strings. This class does no navigation.
		/// </summary>
		public string MainNavigationVpn
		{
			get => this.mainNavigationVpnField;
			set => this.mainNavigationVpnField = value;
		}

		public string MainNavigationFeatures
		{
			get => this.mainNavigationFeaturesField;
			set => this.mainNavigationFeaturesField = value;
		}

		public string MainNavigationSettings
		{
			get => this.mainNavigationSettingsField;
			set => this.mainNavigationSettingsField = value;
		}

		/// <summary>
		/// To add a new string, add a backing field and a public property with both a getter and a
		/// setter. Also add an interface member if ILocale needs it. The property name becomes the
		/// element name that documents must use.
		/// </summary>
		public string MainNavigationDashboard
		{
			get => this.mainNavigationDashboardField;
			set => this.mainNavigationDashboardField = value;
		}
	}
}
