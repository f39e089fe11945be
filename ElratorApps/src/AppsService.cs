#pragma warning disable 0414, 1591, 8981
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Elrator.Apps {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  public static class AppsService
  {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      #endif
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      #endif
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Elrator.Apps.AppsReflection.Descriptor.Services[0]; }
    }

    static readonly string __ServiceName = "elrator.apps.AppsService";

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.PingRequest> __Marshaller_elrator_apps_PingRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.PingRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.PingResponse> __Marshaller_elrator_apps_PingResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.PingResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.SignUpRequest> __Marshaller_elrator_apps_SignUpRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.SignUpRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.SignUpResponse> __Marshaller_elrator_apps_SignUpResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.SignUpResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.SignInRequest> __Marshaller_elrator_apps_SignInRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.SignInRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.SignInResponse> __Marshaller_elrator_apps_SignInResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.SignInResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.SignOutRequest> __Marshaller_elrator_apps_SignOutRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.SignOutRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Google.Protobuf.WellKnownTypes.Empty.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RefreshRequest> __Marshaller_elrator_apps_RefreshRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RefreshRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RefreshResponse> __Marshaller_elrator_apps_RefreshResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RefreshResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.LoginByPermanentTokenRequest> __Marshaller_elrator_apps_LoginByPermanentTokenRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.LoginByPermanentTokenRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.LoginByPermanentTokenResponse> __Marshaller_elrator_apps_LoginByPermanentTokenResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.LoginByPermanentTokenResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.SignInWithGuestAccountRequest> __Marshaller_elrator_apps_SignInWithGuestAccountRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.SignInWithGuestAccountRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.SignInWithGuestAccountResponse> __Marshaller_elrator_apps_SignInWithGuestAccountResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.SignInWithGuestAccountResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.CreateGuestAccountRequest> __Marshaller_elrator_apps_CreateGuestAccountRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.CreateGuestAccountRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.CreateGuestAccountResponse> __Marshaller_elrator_apps_CreateGuestAccountResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.CreateGuestAccountResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.UpgradeGuestAccountRequest> __Marshaller_elrator_apps_UpgradeGuestAccountRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.UpgradeGuestAccountRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.UpgradeGuestAccountResponse> __Marshaller_elrator_apps_UpgradeGuestAccountResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.UpgradeGuestAccountResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.OauthSignInRequest> __Marshaller_elrator_apps_OauthSignInRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.OauthSignInRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.OauthSignInResponse> __Marshaller_elrator_apps_OauthSignInResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.OauthSignInResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.SetappTokenSignInRequest> __Marshaller_elrator_apps_SetappTokenSignInRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.SetappTokenSignInRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.SetappTokenSignInResponse> __Marshaller_elrator_apps_SetappTokenSignInResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.SetappTokenSignInResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.DIIALoginRequest> __Marshaller_elrator_apps_DIIALoginRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.DIIALoginRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.DIIALoginResponse> __Marshaller_elrator_apps_DIIALoginResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.DIIALoginResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GetProfileLinkRequest> __Marshaller_elrator_apps_GetProfileLinkRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GetProfileLinkRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GetProfileLinkResponse> __Marshaller_elrator_apps_GetProfileLinkResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GetProfileLinkResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GetGeoIPRequest> __Marshaller_elrator_apps_GetGeoIPRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GetGeoIPRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GetGeoIPResponse> __Marshaller_elrator_apps_GetGeoIPResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GetGeoIPResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GetRemoteConfigRequest> __Marshaller_elrator_apps_GetRemoteConfigRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GetRemoteConfigRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GetRemoteConfigResponse> __Marshaller_elrator_apps_GetRemoteConfigResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GetRemoteConfigResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GetProfileRequest> __Marshaller_elrator_apps_GetProfileRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GetProfileRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GetProfileResponse> __Marshaller_elrator_apps_GetProfileResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GetProfileResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RestoreAccountByStoreReceiptRequest> __Marshaller_elrator_apps_RestoreAccountByStoreReceiptRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RestoreAccountByStoreReceiptRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RestoreAccountByStoreReceiptResponse> __Marshaller_elrator_apps_RestoreAccountByStoreReceiptResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RestoreAccountByStoreReceiptResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RestoreAccountByStoreReceiptRequestV2> __Marshaller_elrator_apps_RestoreAccountByStoreReceiptRequestV2 = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RestoreAccountByStoreReceiptRequestV2.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RestoreAccountByStoreReceiptResponseV2> __Marshaller_elrator_apps_RestoreAccountByStoreReceiptResponseV2 = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RestoreAccountByStoreReceiptResponseV2.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.PickAllShortcutsV2Request> __Marshaller_elrator_apps_PickAllShortcutsV2Request = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.PickAllShortcutsV2Request.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.PickAllShortcutsV2Response> __Marshaller_elrator_apps_PickAllShortcutsV2Response = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.PickAllShortcutsV2Response.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.PickAllShortcutsV3Request> __Marshaller_elrator_apps_PickAllShortcutsV3Request = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.PickAllShortcutsV3Request.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.PickAllShortcutsV3Response> __Marshaller_elrator_apps_PickAllShortcutsV3Response = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.PickAllShortcutsV3Response.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.PickAllShortcutsV4Request> __Marshaller_elrator_apps_PickAllShortcutsV4Request = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.PickAllShortcutsV4Request.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.PickAllShortcutsV4Response> __Marshaller_elrator_apps_PickAllShortcutsV4Response = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.PickAllShortcutsV4Response.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GetAppProductsRequest> __Marshaller_elrator_apps_GetAppProductsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GetAppProductsRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GetAppProductsResponse> __Marshaller_elrator_apps_GetAppProductsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GetAppProductsResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GetProductBySKURequest> __Marshaller_elrator_apps_GetProductBySKURequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GetProductBySKURequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GetProductBySKUResponse> __Marshaller_elrator_apps_GetProductBySKUResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GetProductBySKUResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.ListAppProductsRequest> __Marshaller_elrator_apps_ListAppProductsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.ListAppProductsRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.ListAppProductsResponse> __Marshaller_elrator_apps_ListAppProductsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.ListAppProductsResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RegisterAppPurchaseRequest> __Marshaller_elrator_apps_RegisterAppPurchaseRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RegisterAppPurchaseRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RegisterAppPurchaseResponse> __Marshaller_elrator_apps_RegisterAppPurchaseResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RegisterAppPurchaseResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RegisterAppPurchaseRequestV2> __Marshaller_elrator_apps_RegisterAppPurchaseRequestV2 = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RegisterAppPurchaseRequestV2.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RegisterAppPurchaseResponseV2> __Marshaller_elrator_apps_RegisterAppPurchaseResponseV2 = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RegisterAppPurchaseResponseV2.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RestorePurchaseRequest> __Marshaller_elrator_apps_RestorePurchaseRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RestorePurchaseRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RestorePurchaseResponse> __Marshaller_elrator_apps_RestorePurchaseResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RestorePurchaseResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.CancelSubscriptionRequest> __Marshaller_elrator_apps_CancelSubscriptionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.CancelSubscriptionRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.CancelSubscriptionResponse> __Marshaller_elrator_apps_CancelSubscriptionResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.CancelSubscriptionResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RenewSubscriptionRequest> __Marshaller_elrator_apps_RenewSubscriptionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RenewSubscriptionRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RenewSubscriptionResponse> __Marshaller_elrator_apps_RenewSubscriptionResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RenewSubscriptionResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GenerateApplePromotionalOfferSignatureRequest> __Marshaller_elrator_apps_GenerateApplePromotionalOfferSignatureRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GenerateApplePromotionalOfferSignatureRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GenerateApplePromotionalOfferSignatureResponse> __Marshaller_elrator_apps_GenerateApplePromotionalOfferSignatureResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GenerateApplePromotionalOfferSignatureResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RequestOneTimeCodeRequest> __Marshaller_elrator_apps_RequestOneTimeCodeRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RequestOneTimeCodeRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RequestOneTimeCodeResponse> __Marshaller_elrator_apps_RequestOneTimeCodeResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RequestOneTimeCodeResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.VerifyOneTimeCodeRequest> __Marshaller_elrator_apps_VerifyOneTimeCodeRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.VerifyOneTimeCodeRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.VerifyOneTimeCodeResponse> __Marshaller_elrator_apps_VerifyOneTimeCodeResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.VerifyOneTimeCodeResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GeneratePermanentTokenFromSessionRequest> __Marshaller_elrator_apps_GeneratePermanentTokenFromSessionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GeneratePermanentTokenFromSessionRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GeneratePermanentTokenFromSessionResponse> __Marshaller_elrator_apps_GeneratePermanentTokenFromSessionResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GeneratePermanentTokenFromSessionResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RemoveDeviceRequest> __Marshaller_elrator_apps_RemoveDeviceRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RemoveDeviceRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.RemoveDeviceResponse> __Marshaller_elrator_apps_RemoveDeviceResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.RemoveDeviceResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.ResendVerificationEmailRequest> __Marshaller_elrator_apps_ResendVerificationEmailRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.ResendVerificationEmailRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.ResendVerificationEmailResponse> __Marshaller_elrator_apps_ResendVerificationEmailResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.ResendVerificationEmailResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.ResetPasswordRequest> __Marshaller_elrator_apps_ResetPasswordRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.ResetPasswordRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.UpdateAccountSettingsRequest> __Marshaller_elrator_apps_UpdateAccountSettingsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.UpdateAccountSettingsRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.UpdateAccountSettingsResponse> __Marshaller_elrator_apps_UpdateAccountSettingsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.UpdateAccountSettingsResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.AccountDeletionRequest> __Marshaller_elrator_apps_AccountDeletionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.AccountDeletionRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.AccountDeletionResponse> __Marshaller_elrator_apps_AccountDeletionResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.AccountDeletionResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.ReportIssueRequest> __Marshaller_elrator_apps_ReportIssueRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.ReportIssueRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.ReportIssueResponse> __Marshaller_elrator_apps_ReportIssueResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.ReportIssueResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GetPaymentLinkRequest> __Marshaller_elrator_apps_GetPaymentLinkRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GetPaymentLinkRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.GetPaymentLinkResponse> __Marshaller_elrator_apps_GetPaymentLinkResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.GetPaymentLinkResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.CreateConnectionPeerRequest> __Marshaller_elrator_apps_CreateConnectionPeerRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.CreateConnectionPeerRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Elrator.Apps.CreateConnectionPeerResponse> __Marshaller_elrator_apps_CreateConnectionPeerResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Elrator.Apps.CreateConnectionPeerResponse.Parser));

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.PingRequest, global::Elrator.Apps.PingResponse> __Method_Ping = new grpc::Method<global::Elrator.Apps.PingRequest, global::Elrator.Apps.PingResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Ping",
        __Marshaller_elrator_apps_PingRequest,
        __Marshaller_elrator_apps_PingResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.SignUpRequest, global::Elrator.Apps.SignUpResponse> __Method_SignUp = new grpc::Method<global::Elrator.Apps.SignUpRequest, global::Elrator.Apps.SignUpResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SignUp",
        __Marshaller_elrator_apps_SignUpRequest,
        __Marshaller_elrator_apps_SignUpResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.SignInRequest, global::Elrator.Apps.SignInResponse> __Method_SignIn = new grpc::Method<global::Elrator.Apps.SignInRequest, global::Elrator.Apps.SignInResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SignIn",
        __Marshaller_elrator_apps_SignInRequest,
        __Marshaller_elrator_apps_SignInResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.SignOutRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_SignOut = new grpc::Method<global::Elrator.Apps.SignOutRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SignOut",
        __Marshaller_elrator_apps_SignOutRequest,
        __Marshaller_google_protobuf_Empty);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.RefreshRequest, global::Elrator.Apps.RefreshResponse> __Method_Refresh = new grpc::Method<global::Elrator.Apps.RefreshRequest, global::Elrator.Apps.RefreshResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Refresh",
        __Marshaller_elrator_apps_RefreshRequest,
        __Marshaller_elrator_apps_RefreshResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.LoginByPermanentTokenRequest, global::Elrator.Apps.LoginByPermanentTokenResponse> __Method_LoginByPermanentToken = new grpc::Method<global::Elrator.Apps.LoginByPermanentTokenRequest, global::Elrator.Apps.LoginByPermanentTokenResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "LoginByPermanentToken",
        __Marshaller_elrator_apps_LoginByPermanentTokenRequest,
        __Marshaller_elrator_apps_LoginByPermanentTokenResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.SignInWithGuestAccountRequest, global::Elrator.Apps.SignInWithGuestAccountResponse> __Method_SignInWithGuestAccount = new grpc::Method<global::Elrator.Apps.SignInWithGuestAccountRequest, global::Elrator.Apps.SignInWithGuestAccountResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SignInWithGuestAccount",
        __Marshaller_elrator_apps_SignInWithGuestAccountRequest,
        __Marshaller_elrator_apps_SignInWithGuestAccountResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.CreateGuestAccountRequest, global::Elrator.Apps.CreateGuestAccountResponse> __Method_CreateGuestAccount = new grpc::Method<global::Elrator.Apps.CreateGuestAccountRequest, global::Elrator.Apps.CreateGuestAccountResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CreateGuestAccount",
        __Marshaller_elrator_apps_CreateGuestAccountRequest,
        __Marshaller_elrator_apps_CreateGuestAccountResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.UpgradeGuestAccountRequest, global::Elrator.Apps.UpgradeGuestAccountResponse> __Method_UpgradeGuestAccount = new grpc::Method<global::Elrator.Apps.UpgradeGuestAccountRequest, global::Elrator.Apps.UpgradeGuestAccountResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "UpgradeGuestAccount",
        __Marshaller_elrator_apps_UpgradeGuestAccountRequest,
        __Marshaller_elrator_apps_UpgradeGuestAccountResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.OauthSignInRequest, global::Elrator.Apps.OauthSignInResponse> __Method_OauthSignIn = new grpc::Method<global::Elrator.Apps.OauthSignInRequest, global::Elrator.Apps.OauthSignInResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "OauthSignIn",
        __Marshaller_elrator_apps_OauthSignInRequest,
        __Marshaller_elrator_apps_OauthSignInResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.SetappTokenSignInRequest, global::Elrator.Apps.SetappTokenSignInResponse> __Method_SetappTokenSignIn = new grpc::Method<global::Elrator.Apps.SetappTokenSignInRequest, global::Elrator.Apps.SetappTokenSignInResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetappTokenSignIn",
        __Marshaller_elrator_apps_SetappTokenSignInRequest,
        __Marshaller_elrator_apps_SetappTokenSignInResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.DIIALoginRequest, global::Elrator.Apps.DIIALoginResponse> __Method_DIIALogin = new grpc::Method<global::Elrator.Apps.DIIALoginRequest, global::Elrator.Apps.DIIALoginResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "DIIALogin",
        __Marshaller_elrator_apps_DIIALoginRequest,
        __Marshaller_elrator_apps_DIIALoginResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.GetProfileLinkRequest, global::Elrator.Apps.GetProfileLinkResponse> __Method_GetProfileLink = new grpc::Method<global::Elrator.Apps.GetProfileLinkRequest, global::Elrator.Apps.GetProfileLinkResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetProfileLink",
        __Marshaller_elrator_apps_GetProfileLinkRequest,
        __Marshaller_elrator_apps_GetProfileLinkResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.GetGeoIPRequest, global::Elrator.Apps.GetGeoIPResponse> __Method_GetGeoIP = new grpc::Method<global::Elrator.Apps.GetGeoIPRequest, global::Elrator.Apps.GetGeoIPResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetGeoIP",
        __Marshaller_elrator_apps_GetGeoIPRequest,
        __Marshaller_elrator_apps_GetGeoIPResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.GetRemoteConfigRequest, global::Elrator.Apps.GetRemoteConfigResponse> __Method_GetRemoteConfig = new grpc::Method<global::Elrator.Apps.GetRemoteConfigRequest, global::Elrator.Apps.GetRemoteConfigResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetRemoteConfig",
        __Marshaller_elrator_apps_GetRemoteConfigRequest,
        __Marshaller_elrator_apps_GetRemoteConfigResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.GetProfileRequest, global::Elrator.Apps.GetProfileResponse> __Method_GetProfile = new grpc::Method<global::Elrator.Apps.GetProfileRequest, global::Elrator.Apps.GetProfileResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetProfile",
        __Marshaller_elrator_apps_GetProfileRequest,
        __Marshaller_elrator_apps_GetProfileResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.RestoreAccountByStoreReceiptRequest, global::Elrator.Apps.RestoreAccountByStoreReceiptResponse> __Method_RestoreAccountByStoreReceipt = new grpc::Method<global::Elrator.Apps.RestoreAccountByStoreReceiptRequest, global::Elrator.Apps.RestoreAccountByStoreReceiptResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RestoreAccountByStoreReceipt",
        __Marshaller_elrator_apps_RestoreAccountByStoreReceiptRequest,
        __Marshaller_elrator_apps_RestoreAccountByStoreReceiptResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.RestoreAccountByStoreReceiptRequestV2, global::Elrator.Apps.RestoreAccountByStoreReceiptResponseV2> __Method_RestoreAccountByStoreReceiptV2 = new grpc::Method<global::Elrator.Apps.RestoreAccountByStoreReceiptRequestV2, global::Elrator.Apps.RestoreAccountByStoreReceiptResponseV2>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RestoreAccountByStoreReceiptV2",
        __Marshaller_elrator_apps_RestoreAccountByStoreReceiptRequestV2,
        __Marshaller_elrator_apps_RestoreAccountByStoreReceiptResponseV2);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.PickAllShortcutsV2Request, global::Elrator.Apps.PickAllShortcutsV2Response> __Method_PickAllShortcutsV2 = new grpc::Method<global::Elrator.Apps.PickAllShortcutsV2Request, global::Elrator.Apps.PickAllShortcutsV2Response>(
        grpc::MethodType.Unary,
        __ServiceName,
        "PickAllShortcutsV2",
        __Marshaller_elrator_apps_PickAllShortcutsV2Request,
        __Marshaller_elrator_apps_PickAllShortcutsV2Response);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.PickAllShortcutsV3Request, global::Elrator.Apps.PickAllShortcutsV3Response> __Method_PickAllShortcutsV3 = new grpc::Method<global::Elrator.Apps.PickAllShortcutsV3Request, global::Elrator.Apps.PickAllShortcutsV3Response>(
        grpc::MethodType.Unary,
        __ServiceName,
        "PickAllShortcutsV3",
        __Marshaller_elrator_apps_PickAllShortcutsV3Request,
        __Marshaller_elrator_apps_PickAllShortcutsV3Response);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.PickAllShortcutsV4Request, global::Elrator.Apps.PickAllShortcutsV4Response> __Method_PickAllShortcutsV4 = new grpc::Method<global::Elrator.Apps.PickAllShortcutsV4Request, global::Elrator.Apps.PickAllShortcutsV4Response>(
        grpc::MethodType.Unary,
        __ServiceName,
        "PickAllShortcutsV4",
        __Marshaller_elrator_apps_PickAllShortcutsV4Request,
        __Marshaller_elrator_apps_PickAllShortcutsV4Response);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.GetAppProductsRequest, global::Elrator.Apps.GetAppProductsResponse> __Method_GetAppProducts = new grpc::Method<global::Elrator.Apps.GetAppProductsRequest, global::Elrator.Apps.GetAppProductsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetAppProducts",
        __Marshaller_elrator_apps_GetAppProductsRequest,
        __Marshaller_elrator_apps_GetAppProductsResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.GetProductBySKURequest, global::Elrator.Apps.GetProductBySKUResponse> __Method_GetProductBySKU = new grpc::Method<global::Elrator.Apps.GetProductBySKURequest, global::Elrator.Apps.GetProductBySKUResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetProductBySKU",
        __Marshaller_elrator_apps_GetProductBySKURequest,
        __Marshaller_elrator_apps_GetProductBySKUResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.ListAppProductsRequest, global::Elrator.Apps.ListAppProductsResponse> __Method_ListAppProducts = new grpc::Method<global::Elrator.Apps.ListAppProductsRequest, global::Elrator.Apps.ListAppProductsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListAppProducts",
        __Marshaller_elrator_apps_ListAppProductsRequest,
        __Marshaller_elrator_apps_ListAppProductsResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.RegisterAppPurchaseRequest, global::Elrator.Apps.RegisterAppPurchaseResponse> __Method_RegisterAppPurchase = new grpc::Method<global::Elrator.Apps.RegisterAppPurchaseRequest, global::Elrator.Apps.RegisterAppPurchaseResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RegisterAppPurchase",
        __Marshaller_elrator_apps_RegisterAppPurchaseRequest,
        __Marshaller_elrator_apps_RegisterAppPurchaseResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.RegisterAppPurchaseRequestV2, global::Elrator.Apps.RegisterAppPurchaseResponseV2> __Method_RegisterAppPurchaseV2 = new grpc::Method<global::Elrator.Apps.RegisterAppPurchaseRequestV2, global::Elrator.Apps.RegisterAppPurchaseResponseV2>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RegisterAppPurchaseV2",
        __Marshaller_elrator_apps_RegisterAppPurchaseRequestV2,
        __Marshaller_elrator_apps_RegisterAppPurchaseResponseV2);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.RestorePurchaseRequest, global::Elrator.Apps.RestorePurchaseResponse> __Method_RestorePurchase = new grpc::Method<global::Elrator.Apps.RestorePurchaseRequest, global::Elrator.Apps.RestorePurchaseResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RestorePurchase",
        __Marshaller_elrator_apps_RestorePurchaseRequest,
        __Marshaller_elrator_apps_RestorePurchaseResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.CancelSubscriptionRequest, global::Elrator.Apps.CancelSubscriptionResponse> __Method_CancelSubscription = new grpc::Method<global::Elrator.Apps.CancelSubscriptionRequest, global::Elrator.Apps.CancelSubscriptionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CancelSubscription",
        __Marshaller_elrator_apps_CancelSubscriptionRequest,
        __Marshaller_elrator_apps_CancelSubscriptionResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.RenewSubscriptionRequest, global::Elrator.Apps.RenewSubscriptionResponse> __Method_RenewSubscription = new grpc::Method<global::Elrator.Apps.RenewSubscriptionRequest, global::Elrator.Apps.RenewSubscriptionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RenewSubscription",
        __Marshaller_elrator_apps_RenewSubscriptionRequest,
        __Marshaller_elrator_apps_RenewSubscriptionResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.GenerateApplePromotionalOfferSignatureRequest, global::Elrator.Apps.GenerateApplePromotionalOfferSignatureResponse> __Method_GenerateApplePromotionalOfferSignature = new grpc::Method<global::Elrator.Apps.GenerateApplePromotionalOfferSignatureRequest, global::Elrator.Apps.GenerateApplePromotionalOfferSignatureResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GenerateApplePromotionalOfferSignature",
        __Marshaller_elrator_apps_GenerateApplePromotionalOfferSignatureRequest,
        __Marshaller_elrator_apps_GenerateApplePromotionalOfferSignatureResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.RequestOneTimeCodeRequest, global::Elrator.Apps.RequestOneTimeCodeResponse> __Method_RequestOneTimeCode = new grpc::Method<global::Elrator.Apps.RequestOneTimeCodeRequest, global::Elrator.Apps.RequestOneTimeCodeResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RequestOneTimeCode",
        __Marshaller_elrator_apps_RequestOneTimeCodeRequest,
        __Marshaller_elrator_apps_RequestOneTimeCodeResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.VerifyOneTimeCodeRequest, global::Elrator.Apps.VerifyOneTimeCodeResponse> __Method_VerifyOneTimeCode = new grpc::Method<global::Elrator.Apps.VerifyOneTimeCodeRequest, global::Elrator.Apps.VerifyOneTimeCodeResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "VerifyOneTimeCode",
        __Marshaller_elrator_apps_VerifyOneTimeCodeRequest,
        __Marshaller_elrator_apps_VerifyOneTimeCodeResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.GeneratePermanentTokenFromSessionRequest, global::Elrator.Apps.GeneratePermanentTokenFromSessionResponse> __Method_GeneratePermanentTokenFromSession = new grpc::Method<global::Elrator.Apps.GeneratePermanentTokenFromSessionRequest, global::Elrator.Apps.GeneratePermanentTokenFromSessionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GeneratePermanentTokenFromSession",
        __Marshaller_elrator_apps_GeneratePermanentTokenFromSessionRequest,
        __Marshaller_elrator_apps_GeneratePermanentTokenFromSessionResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.RemoveDeviceRequest, global::Elrator.Apps.RemoveDeviceResponse> __Method_RemoveDevice = new grpc::Method<global::Elrator.Apps.RemoveDeviceRequest, global::Elrator.Apps.RemoveDeviceResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "RemoveDevice",
        __Marshaller_elrator_apps_RemoveDeviceRequest,
        __Marshaller_elrator_apps_RemoveDeviceResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.ResendVerificationEmailRequest, global::Elrator.Apps.ResendVerificationEmailResponse> __Method_ResendVerificationEmail = new grpc::Method<global::Elrator.Apps.ResendVerificationEmailRequest, global::Elrator.Apps.ResendVerificationEmailResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ResendVerificationEmail",
        __Marshaller_elrator_apps_ResendVerificationEmailRequest,
        __Marshaller_elrator_apps_ResendVerificationEmailResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.ResetPasswordRequest, global::Google.Protobuf.WellKnownTypes.Empty> __Method_ResetPassword = new grpc::Method<global::Elrator.Apps.ResetPasswordRequest, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ResetPassword",
        __Marshaller_elrator_apps_ResetPasswordRequest,
        __Marshaller_google_protobuf_Empty);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.UpdateAccountSettingsRequest, global::Elrator.Apps.UpdateAccountSettingsResponse> __Method_UpdateAccountSettings = new grpc::Method<global::Elrator.Apps.UpdateAccountSettingsRequest, global::Elrator.Apps.UpdateAccountSettingsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "UpdateAccountSettings",
        __Marshaller_elrator_apps_UpdateAccountSettingsRequest,
        __Marshaller_elrator_apps_UpdateAccountSettingsResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.AccountDeletionRequest, global::Elrator.Apps.AccountDeletionResponse> __Method_AccountDeletion = new grpc::Method<global::Elrator.Apps.AccountDeletionRequest, global::Elrator.Apps.AccountDeletionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "AccountDeletion",
        __Marshaller_elrator_apps_AccountDeletionRequest,
        __Marshaller_elrator_apps_AccountDeletionResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.ReportIssueRequest, global::Elrator.Apps.ReportIssueResponse> __Method_ReportIssue = new grpc::Method<global::Elrator.Apps.ReportIssueRequest, global::Elrator.Apps.ReportIssueResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ReportIssue",
        __Marshaller_elrator_apps_ReportIssueRequest,
        __Marshaller_elrator_apps_ReportIssueResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.GetPaymentLinkRequest, global::Elrator.Apps.GetPaymentLinkResponse> __Method_GetPaymentLink = new grpc::Method<global::Elrator.Apps.GetPaymentLinkRequest, global::Elrator.Apps.GetPaymentLinkResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetPaymentLink",
        __Marshaller_elrator_apps_GetPaymentLinkRequest,
        __Marshaller_elrator_apps_GetPaymentLinkResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Elrator.Apps.CreateConnectionPeerRequest, global::Elrator.Apps.CreateConnectionPeerResponse> __Method_CreateConnectionPeer = new grpc::Method<global::Elrator.Apps.CreateConnectionPeerRequest, global::Elrator.Apps.CreateConnectionPeerResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "CreateConnectionPeer",
        __Marshaller_elrator_apps_CreateConnectionPeerRequest,
        __Marshaller_elrator_apps_CreateConnectionPeerResponse);

    /// <summary>
    /// Client for AppsService
    /// </summary>
    public class AppsServiceClient : grpc::ClientBase<AppsServiceClient>
    {
      /// <summary>Creates a new client for AppsService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public AppsServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for AppsService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public AppsServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected AppsServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected AppsServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.PingResponse Ping(global::Elrator.Apps.PingRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Ping(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.PingResponse Ping(global::Elrator.Apps.PingRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Ping, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.PingResponse> PingAsync(global::Elrator.Apps.PingRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PingAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.PingResponse> PingAsync(global::Elrator.Apps.PingRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Ping, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.SignUpResponse SignUp(global::Elrator.Apps.SignUpRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SignUp(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.SignUpResponse SignUp(global::Elrator.Apps.SignUpRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SignUp, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.SignUpResponse> SignUpAsync(global::Elrator.Apps.SignUpRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SignUpAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.SignUpResponse> SignUpAsync(global::Elrator.Apps.SignUpRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SignUp, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.SignInResponse SignIn(global::Elrator.Apps.SignInRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SignIn(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.SignInResponse SignIn(global::Elrator.Apps.SignInRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SignIn, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.SignInResponse> SignInAsync(global::Elrator.Apps.SignInRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SignInAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.SignInResponse> SignInAsync(global::Elrator.Apps.SignInRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SignIn, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Google.Protobuf.WellKnownTypes.Empty SignOut(global::Elrator.Apps.SignOutRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SignOut(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Google.Protobuf.WellKnownTypes.Empty SignOut(global::Elrator.Apps.SignOutRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SignOut, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> SignOutAsync(global::Elrator.Apps.SignOutRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SignOutAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> SignOutAsync(global::Elrator.Apps.SignOutRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SignOut, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RefreshResponse Refresh(global::Elrator.Apps.RefreshRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Refresh(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RefreshResponse Refresh(global::Elrator.Apps.RefreshRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Refresh, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RefreshResponse> RefreshAsync(global::Elrator.Apps.RefreshRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RefreshAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RefreshResponse> RefreshAsync(global::Elrator.Apps.RefreshRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Refresh, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.LoginByPermanentTokenResponse LoginByPermanentToken(global::Elrator.Apps.LoginByPermanentTokenRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return LoginByPermanentToken(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.LoginByPermanentTokenResponse LoginByPermanentToken(global::Elrator.Apps.LoginByPermanentTokenRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_LoginByPermanentToken, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.LoginByPermanentTokenResponse> LoginByPermanentTokenAsync(global::Elrator.Apps.LoginByPermanentTokenRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return LoginByPermanentTokenAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.LoginByPermanentTokenResponse> LoginByPermanentTokenAsync(global::Elrator.Apps.LoginByPermanentTokenRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_LoginByPermanentToken, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.SignInWithGuestAccountResponse SignInWithGuestAccount(global::Elrator.Apps.SignInWithGuestAccountRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SignInWithGuestAccount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.SignInWithGuestAccountResponse SignInWithGuestAccount(global::Elrator.Apps.SignInWithGuestAccountRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SignInWithGuestAccount, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.SignInWithGuestAccountResponse> SignInWithGuestAccountAsync(global::Elrator.Apps.SignInWithGuestAccountRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SignInWithGuestAccountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.SignInWithGuestAccountResponse> SignInWithGuestAccountAsync(global::Elrator.Apps.SignInWithGuestAccountRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SignInWithGuestAccount, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.CreateGuestAccountResponse CreateGuestAccount(global::Elrator.Apps.CreateGuestAccountRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateGuestAccount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.CreateGuestAccountResponse CreateGuestAccount(global::Elrator.Apps.CreateGuestAccountRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CreateGuestAccount, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.CreateGuestAccountResponse> CreateGuestAccountAsync(global::Elrator.Apps.CreateGuestAccountRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateGuestAccountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.CreateGuestAccountResponse> CreateGuestAccountAsync(global::Elrator.Apps.CreateGuestAccountRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CreateGuestAccount, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.UpgradeGuestAccountResponse UpgradeGuestAccount(global::Elrator.Apps.UpgradeGuestAccountRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UpgradeGuestAccount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.UpgradeGuestAccountResponse UpgradeGuestAccount(global::Elrator.Apps.UpgradeGuestAccountRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_UpgradeGuestAccount, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.UpgradeGuestAccountResponse> UpgradeGuestAccountAsync(global::Elrator.Apps.UpgradeGuestAccountRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UpgradeGuestAccountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.UpgradeGuestAccountResponse> UpgradeGuestAccountAsync(global::Elrator.Apps.UpgradeGuestAccountRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_UpgradeGuestAccount, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.OauthSignInResponse OauthSignIn(global::Elrator.Apps.OauthSignInRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return OauthSignIn(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.OauthSignInResponse OauthSignIn(global::Elrator.Apps.OauthSignInRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_OauthSignIn, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.OauthSignInResponse> OauthSignInAsync(global::Elrator.Apps.OauthSignInRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return OauthSignInAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.OauthSignInResponse> OauthSignInAsync(global::Elrator.Apps.OauthSignInRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_OauthSignIn, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.SetappTokenSignInResponse SetappTokenSignIn(global::Elrator.Apps.SetappTokenSignInRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetappTokenSignIn(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.SetappTokenSignInResponse SetappTokenSignIn(global::Elrator.Apps.SetappTokenSignInRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetappTokenSignIn, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.SetappTokenSignInResponse> SetappTokenSignInAsync(global::Elrator.Apps.SetappTokenSignInRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetappTokenSignInAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.SetappTokenSignInResponse> SetappTokenSignInAsync(global::Elrator.Apps.SetappTokenSignInRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetappTokenSignIn, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.DIIALoginResponse DIIALogin(global::Elrator.Apps.DIIALoginRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DIIALogin(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.DIIALoginResponse DIIALogin(global::Elrator.Apps.DIIALoginRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_DIIALogin, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.DIIALoginResponse> DIIALoginAsync(global::Elrator.Apps.DIIALoginRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DIIALoginAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.DIIALoginResponse> DIIALoginAsync(global::Elrator.Apps.DIIALoginRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_DIIALogin, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GetProfileLinkResponse GetProfileLink(global::Elrator.Apps.GetProfileLinkRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetProfileLink(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GetProfileLinkResponse GetProfileLink(global::Elrator.Apps.GetProfileLinkRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetProfileLink, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GetProfileLinkResponse> GetProfileLinkAsync(global::Elrator.Apps.GetProfileLinkRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetProfileLinkAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GetProfileLinkResponse> GetProfileLinkAsync(global::Elrator.Apps.GetProfileLinkRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetProfileLink, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GetGeoIPResponse GetGeoIP(global::Elrator.Apps.GetGeoIPRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetGeoIP(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GetGeoIPResponse GetGeoIP(global::Elrator.Apps.GetGeoIPRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetGeoIP, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GetGeoIPResponse> GetGeoIPAsync(global::Elrator.Apps.GetGeoIPRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetGeoIPAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GetGeoIPResponse> GetGeoIPAsync(global::Elrator.Apps.GetGeoIPRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetGeoIP, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GetRemoteConfigResponse GetRemoteConfig(global::Elrator.Apps.GetRemoteConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetRemoteConfig(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GetRemoteConfigResponse GetRemoteConfig(global::Elrator.Apps.GetRemoteConfigRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetRemoteConfig, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GetRemoteConfigResponse> GetRemoteConfigAsync(global::Elrator.Apps.GetRemoteConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetRemoteConfigAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GetRemoteConfigResponse> GetRemoteConfigAsync(global::Elrator.Apps.GetRemoteConfigRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetRemoteConfig, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GetProfileResponse GetProfile(global::Elrator.Apps.GetProfileRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetProfile(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GetProfileResponse GetProfile(global::Elrator.Apps.GetProfileRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetProfile, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GetProfileResponse> GetProfileAsync(global::Elrator.Apps.GetProfileRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetProfileAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GetProfileResponse> GetProfileAsync(global::Elrator.Apps.GetProfileRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetProfile, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RestoreAccountByStoreReceiptResponse RestoreAccountByStoreReceipt(global::Elrator.Apps.RestoreAccountByStoreReceiptRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RestoreAccountByStoreReceipt(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RestoreAccountByStoreReceiptResponse RestoreAccountByStoreReceipt(global::Elrator.Apps.RestoreAccountByStoreReceiptRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RestoreAccountByStoreReceipt, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RestoreAccountByStoreReceiptResponse> RestoreAccountByStoreReceiptAsync(global::Elrator.Apps.RestoreAccountByStoreReceiptRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RestoreAccountByStoreReceiptAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RestoreAccountByStoreReceiptResponse> RestoreAccountByStoreReceiptAsync(global::Elrator.Apps.RestoreAccountByStoreReceiptRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RestoreAccountByStoreReceipt, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RestoreAccountByStoreReceiptResponseV2 RestoreAccountByStoreReceiptV2(global::Elrator.Apps.RestoreAccountByStoreReceiptRequestV2 request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RestoreAccountByStoreReceiptV2(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RestoreAccountByStoreReceiptResponseV2 RestoreAccountByStoreReceiptV2(global::Elrator.Apps.RestoreAccountByStoreReceiptRequestV2 request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RestoreAccountByStoreReceiptV2, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RestoreAccountByStoreReceiptResponseV2> RestoreAccountByStoreReceiptV2Async(global::Elrator.Apps.RestoreAccountByStoreReceiptRequestV2 request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RestoreAccountByStoreReceiptV2Async(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RestoreAccountByStoreReceiptResponseV2> RestoreAccountByStoreReceiptV2Async(global::Elrator.Apps.RestoreAccountByStoreReceiptRequestV2 request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RestoreAccountByStoreReceiptV2, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.PickAllShortcutsV2Response PickAllShortcutsV2(global::Elrator.Apps.PickAllShortcutsV2Request request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PickAllShortcutsV2(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.PickAllShortcutsV2Response PickAllShortcutsV2(global::Elrator.Apps.PickAllShortcutsV2Request request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_PickAllShortcutsV2, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.PickAllShortcutsV2Response> PickAllShortcutsV2Async(global::Elrator.Apps.PickAllShortcutsV2Request request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PickAllShortcutsV2Async(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.PickAllShortcutsV2Response> PickAllShortcutsV2Async(global::Elrator.Apps.PickAllShortcutsV2Request request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_PickAllShortcutsV2, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.PickAllShortcutsV3Response PickAllShortcutsV3(global::Elrator.Apps.PickAllShortcutsV3Request request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PickAllShortcutsV3(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.PickAllShortcutsV3Response PickAllShortcutsV3(global::Elrator.Apps.PickAllShortcutsV3Request request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_PickAllShortcutsV3, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.PickAllShortcutsV3Response> PickAllShortcutsV3Async(global::Elrator.Apps.PickAllShortcutsV3Request request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PickAllShortcutsV3Async(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.PickAllShortcutsV3Response> PickAllShortcutsV3Async(global::Elrator.Apps.PickAllShortcutsV3Request request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_PickAllShortcutsV3, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.PickAllShortcutsV4Response PickAllShortcutsV4(global::Elrator.Apps.PickAllShortcutsV4Request request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PickAllShortcutsV4(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.PickAllShortcutsV4Response PickAllShortcutsV4(global::Elrator.Apps.PickAllShortcutsV4Request request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_PickAllShortcutsV4, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.PickAllShortcutsV4Response> PickAllShortcutsV4Async(global::Elrator.Apps.PickAllShortcutsV4Request request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PickAllShortcutsV4Async(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.PickAllShortcutsV4Response> PickAllShortcutsV4Async(global::Elrator.Apps.PickAllShortcutsV4Request request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_PickAllShortcutsV4, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GetAppProductsResponse GetAppProducts(global::Elrator.Apps.GetAppProductsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetAppProducts(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GetAppProductsResponse GetAppProducts(global::Elrator.Apps.GetAppProductsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetAppProducts, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GetAppProductsResponse> GetAppProductsAsync(global::Elrator.Apps.GetAppProductsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetAppProductsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GetAppProductsResponse> GetAppProductsAsync(global::Elrator.Apps.GetAppProductsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetAppProducts, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GetProductBySKUResponse GetProductBySKU(global::Elrator.Apps.GetProductBySKURequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetProductBySKU(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GetProductBySKUResponse GetProductBySKU(global::Elrator.Apps.GetProductBySKURequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetProductBySKU, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GetProductBySKUResponse> GetProductBySKUAsync(global::Elrator.Apps.GetProductBySKURequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetProductBySKUAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GetProductBySKUResponse> GetProductBySKUAsync(global::Elrator.Apps.GetProductBySKURequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetProductBySKU, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.ListAppProductsResponse ListAppProducts(global::Elrator.Apps.ListAppProductsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListAppProducts(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.ListAppProductsResponse ListAppProducts(global::Elrator.Apps.ListAppProductsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ListAppProducts, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.ListAppProductsResponse> ListAppProductsAsync(global::Elrator.Apps.ListAppProductsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListAppProductsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.ListAppProductsResponse> ListAppProductsAsync(global::Elrator.Apps.ListAppProductsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ListAppProducts, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RegisterAppPurchaseResponse RegisterAppPurchase(global::Elrator.Apps.RegisterAppPurchaseRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RegisterAppPurchase(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RegisterAppPurchaseResponse RegisterAppPurchase(global::Elrator.Apps.RegisterAppPurchaseRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RegisterAppPurchase, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RegisterAppPurchaseResponse> RegisterAppPurchaseAsync(global::Elrator.Apps.RegisterAppPurchaseRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RegisterAppPurchaseAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RegisterAppPurchaseResponse> RegisterAppPurchaseAsync(global::Elrator.Apps.RegisterAppPurchaseRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RegisterAppPurchase, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RegisterAppPurchaseResponseV2 RegisterAppPurchaseV2(global::Elrator.Apps.RegisterAppPurchaseRequestV2 request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RegisterAppPurchaseV2(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RegisterAppPurchaseResponseV2 RegisterAppPurchaseV2(global::Elrator.Apps.RegisterAppPurchaseRequestV2 request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RegisterAppPurchaseV2, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RegisterAppPurchaseResponseV2> RegisterAppPurchaseV2Async(global::Elrator.Apps.RegisterAppPurchaseRequestV2 request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RegisterAppPurchaseV2Async(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RegisterAppPurchaseResponseV2> RegisterAppPurchaseV2Async(global::Elrator.Apps.RegisterAppPurchaseRequestV2 request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RegisterAppPurchaseV2, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RestorePurchaseResponse RestorePurchase(global::Elrator.Apps.RestorePurchaseRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RestorePurchase(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RestorePurchaseResponse RestorePurchase(global::Elrator.Apps.RestorePurchaseRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RestorePurchase, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RestorePurchaseResponse> RestorePurchaseAsync(global::Elrator.Apps.RestorePurchaseRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RestorePurchaseAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RestorePurchaseResponse> RestorePurchaseAsync(global::Elrator.Apps.RestorePurchaseRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RestorePurchase, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.CancelSubscriptionResponse CancelSubscription(global::Elrator.Apps.CancelSubscriptionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CancelSubscription(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.CancelSubscriptionResponse CancelSubscription(global::Elrator.Apps.CancelSubscriptionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CancelSubscription, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.CancelSubscriptionResponse> CancelSubscriptionAsync(global::Elrator.Apps.CancelSubscriptionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CancelSubscriptionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.CancelSubscriptionResponse> CancelSubscriptionAsync(global::Elrator.Apps.CancelSubscriptionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CancelSubscription, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RenewSubscriptionResponse RenewSubscription(global::Elrator.Apps.RenewSubscriptionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RenewSubscription(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RenewSubscriptionResponse RenewSubscription(global::Elrator.Apps.RenewSubscriptionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RenewSubscription, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RenewSubscriptionResponse> RenewSubscriptionAsync(global::Elrator.Apps.RenewSubscriptionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RenewSubscriptionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RenewSubscriptionResponse> RenewSubscriptionAsync(global::Elrator.Apps.RenewSubscriptionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RenewSubscription, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GenerateApplePromotionalOfferSignatureResponse GenerateApplePromotionalOfferSignature(global::Elrator.Apps.GenerateApplePromotionalOfferSignatureRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GenerateApplePromotionalOfferSignature(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GenerateApplePromotionalOfferSignatureResponse GenerateApplePromotionalOfferSignature(global::Elrator.Apps.GenerateApplePromotionalOfferSignatureRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GenerateApplePromotionalOfferSignature, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GenerateApplePromotionalOfferSignatureResponse> GenerateApplePromotionalOfferSignatureAsync(global::Elrator.Apps.GenerateApplePromotionalOfferSignatureRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GenerateApplePromotionalOfferSignatureAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GenerateApplePromotionalOfferSignatureResponse> GenerateApplePromotionalOfferSignatureAsync(global::Elrator.Apps.GenerateApplePromotionalOfferSignatureRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GenerateApplePromotionalOfferSignature, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RequestOneTimeCodeResponse RequestOneTimeCode(global::Elrator.Apps.RequestOneTimeCodeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RequestOneTimeCode(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RequestOneTimeCodeResponse RequestOneTimeCode(global::Elrator.Apps.RequestOneTimeCodeRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RequestOneTimeCode, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RequestOneTimeCodeResponse> RequestOneTimeCodeAsync(global::Elrator.Apps.RequestOneTimeCodeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RequestOneTimeCodeAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RequestOneTimeCodeResponse> RequestOneTimeCodeAsync(global::Elrator.Apps.RequestOneTimeCodeRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RequestOneTimeCode, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.VerifyOneTimeCodeResponse VerifyOneTimeCode(global::Elrator.Apps.VerifyOneTimeCodeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return VerifyOneTimeCode(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.VerifyOneTimeCodeResponse VerifyOneTimeCode(global::Elrator.Apps.VerifyOneTimeCodeRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_VerifyOneTimeCode, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.VerifyOneTimeCodeResponse> VerifyOneTimeCodeAsync(global::Elrator.Apps.VerifyOneTimeCodeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return VerifyOneTimeCodeAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.VerifyOneTimeCodeResponse> VerifyOneTimeCodeAsync(global::Elrator.Apps.VerifyOneTimeCodeRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_VerifyOneTimeCode, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GeneratePermanentTokenFromSessionResponse GeneratePermanentTokenFromSession(global::Elrator.Apps.GeneratePermanentTokenFromSessionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GeneratePermanentTokenFromSession(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GeneratePermanentTokenFromSessionResponse GeneratePermanentTokenFromSession(global::Elrator.Apps.GeneratePermanentTokenFromSessionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GeneratePermanentTokenFromSession, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GeneratePermanentTokenFromSessionResponse> GeneratePermanentTokenFromSessionAsync(global::Elrator.Apps.GeneratePermanentTokenFromSessionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GeneratePermanentTokenFromSessionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GeneratePermanentTokenFromSessionResponse> GeneratePermanentTokenFromSessionAsync(global::Elrator.Apps.GeneratePermanentTokenFromSessionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GeneratePermanentTokenFromSession, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RemoveDeviceResponse RemoveDevice(global::Elrator.Apps.RemoveDeviceRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveDevice(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.RemoveDeviceResponse RemoveDevice(global::Elrator.Apps.RemoveDeviceRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_RemoveDevice, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RemoveDeviceResponse> RemoveDeviceAsync(global::Elrator.Apps.RemoveDeviceRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return RemoveDeviceAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.RemoveDeviceResponse> RemoveDeviceAsync(global::Elrator.Apps.RemoveDeviceRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_RemoveDevice, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.ResendVerificationEmailResponse ResendVerificationEmail(global::Elrator.Apps.ResendVerificationEmailRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ResendVerificationEmail(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.ResendVerificationEmailResponse ResendVerificationEmail(global::Elrator.Apps.ResendVerificationEmailRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ResendVerificationEmail, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.ResendVerificationEmailResponse> ResendVerificationEmailAsync(global::Elrator.Apps.ResendVerificationEmailRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ResendVerificationEmailAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.ResendVerificationEmailResponse> ResendVerificationEmailAsync(global::Elrator.Apps.ResendVerificationEmailRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ResendVerificationEmail, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Google.Protobuf.WellKnownTypes.Empty ResetPassword(global::Elrator.Apps.ResetPasswordRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ResetPassword(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Google.Protobuf.WellKnownTypes.Empty ResetPassword(global::Elrator.Apps.ResetPasswordRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ResetPassword, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ResetPasswordAsync(global::Elrator.Apps.ResetPasswordRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ResetPasswordAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> ResetPasswordAsync(global::Elrator.Apps.ResetPasswordRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ResetPassword, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.UpdateAccountSettingsResponse UpdateAccountSettings(global::Elrator.Apps.UpdateAccountSettingsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UpdateAccountSettings(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.UpdateAccountSettingsResponse UpdateAccountSettings(global::Elrator.Apps.UpdateAccountSettingsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_UpdateAccountSettings, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.UpdateAccountSettingsResponse> UpdateAccountSettingsAsync(global::Elrator.Apps.UpdateAccountSettingsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return UpdateAccountSettingsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.UpdateAccountSettingsResponse> UpdateAccountSettingsAsync(global::Elrator.Apps.UpdateAccountSettingsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_UpdateAccountSettings, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.AccountDeletionResponse AccountDeletion(global::Elrator.Apps.AccountDeletionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AccountDeletion(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.AccountDeletionResponse AccountDeletion(global::Elrator.Apps.AccountDeletionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_AccountDeletion, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.AccountDeletionResponse> AccountDeletionAsync(global::Elrator.Apps.AccountDeletionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return AccountDeletionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.AccountDeletionResponse> AccountDeletionAsync(global::Elrator.Apps.AccountDeletionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_AccountDeletion, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.ReportIssueResponse ReportIssue(global::Elrator.Apps.ReportIssueRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReportIssue(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.ReportIssueResponse ReportIssue(global::Elrator.Apps.ReportIssueRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ReportIssue, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.ReportIssueResponse> ReportIssueAsync(global::Elrator.Apps.ReportIssueRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReportIssueAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.ReportIssueResponse> ReportIssueAsync(global::Elrator.Apps.ReportIssueRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ReportIssue, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GetPaymentLinkResponse GetPaymentLink(global::Elrator.Apps.GetPaymentLinkRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetPaymentLink(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.GetPaymentLinkResponse GetPaymentLink(global::Elrator.Apps.GetPaymentLinkRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetPaymentLink, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GetPaymentLinkResponse> GetPaymentLinkAsync(global::Elrator.Apps.GetPaymentLinkRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetPaymentLinkAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.GetPaymentLinkResponse> GetPaymentLinkAsync(global::Elrator.Apps.GetPaymentLinkRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetPaymentLink, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.CreateConnectionPeerResponse CreateConnectionPeer(global::Elrator.Apps.CreateConnectionPeerRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateConnectionPeer(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Elrator.Apps.CreateConnectionPeerResponse CreateConnectionPeer(global::Elrator.Apps.CreateConnectionPeerRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CreateConnectionPeer, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.CreateConnectionPeerResponse> CreateConnectionPeerAsync(global::Elrator.Apps.CreateConnectionPeerRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CreateConnectionPeerAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Elrator.Apps.CreateConnectionPeerResponse> CreateConnectionPeerAsync(global::Elrator.Apps.CreateConnectionPeerRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CreateConnectionPeer, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected override AppsServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new AppsServiceClient(configuration);
      }
    }

  }
}
#endregion
