/*
 * Protocol Buffers message classes for four messages: a request for a product by SKU and app
 * identity, the response carrying that product, a request for an app's products, and the response
 * carrying them as a list. Each class keeps its fields in private backing fields and encodes them
 * in InternalWriteTo. CalculateSize has to count exactly the bytes InternalWriteTo writes.
 * InternalMergeFrom parses a message by reading tags until the input ends, and the public WriteTo
 * and MergeFrom methods route into these two. Tags not matched by any case are kept in
 * _unknownFields and written back out, so they survive a round trip. Each Descriptor property
 * picks its entry from AppsReflection.Descriptor.MessageTypes by position 0 to 3, so that order
 * has to match the order of the message declarations.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Elrator.Apps {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1861:Avoid constant arrays as arguments", Justification = "generated code.")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1861:Avoid constant arrays as arguments", Justification = "generated code.")]
public sealed partial class GetProductBySKURequest : pb::IMessage<GetProductBySKURequest>
    , pb::IBufferMessage {
  /// <summary>
  /// Shared parser whose factory lambda builds an empty request that parsing then fills, so each
  /// parse returns a new instance rather than reusing one.
  /// </summary>
  private static readonly pb::MessageParser<GetProductBySKURequest> _parser = new pb::MessageParser<GetProductBySKURequest>(() => new GetProductBySKURequest());
  /// <summary>
  /// Holds wire fields whose tags this class does not recognise; it stays null until such a field
  /// appears, and each method that touches it checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public static pb::MessageParser<GetProductBySKURequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 ties this class to the first message type in the file descriptor; reordering the
    // messages would require the indexes in all four classes to change together.
    get { return global::Elrator.Apps.AppsReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Explicit interface member so that code holding only an IMessage reaches the same static
    // descriptor.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public GetProductBySKURequest() {
    // The copy constructor also reaches this body through : this(), so any OnConstruction hook
    // runs for new, parsed and cloned instances alike.
    OnConstruction();
  }

  /// <summary>
  /// Partial method with no body in this part; if no other part of the class supplies one, the
  /// compiler removes the call in the constructor.
  /// </summary>
  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public GetProductBySKURequest(GetProductBySKURequest other) : this() {
    // Strings are immutable, so copying the references is enough for an independent copy; only the
    // unknown-field set is cloned, so later merges into one instance do not show up in the other.
    sku_ = other.sku_;
    appIdentity_ = other.appIdentity_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public GetProductBySKURequest Clone() {
    // Goes through the copy constructor, so the result is equal to the source under Equals but
    // shares no mutable state with it.
    return new GetProductBySKURequest(this);
  }

  /// <summary>Field number for the "sku" field.</summary>
  public const int SkuFieldNumber = 1;
  /// <summary>
  /// Starts as the empty string, which proto3 treats both as the default and as "not set"; it
  /// cannot become null because the setter rejects null.
  /// </summary>
  private string sku_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public string Sku {
    get { return sku_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, which keeps the Length checks in
      // GetHashCode, InternalWriteTo and CalculateSize from dereferencing null.
      sku_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "appIdentity" field.</summary>
  public const int AppIdentityFieldNumber = 2;
  /// <summary>
  /// Same invariant as sku_: it defaults to empty and cannot become null.
  /// </summary>
  private string appIdentity_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public string AppIdentity {
    get { return appIdentity_; }
    set {
      appIdentity_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public override bool Equals(object other) {
    // The as cast yields null for any other type, so the typed overload returns false instead of
    // throwing.
    return Equals(other as GetProductBySKURequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public bool Equals(GetProductBySKURequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // The same instance short-circuits to true before any field is compared.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Ordinal string comparison field by field; two requests with matching fields but different
    // unknown fields are still unequal because of the final step.
    if (Sku != other.Sku) return false;
    if (AppIdentity != other.AppIdentity) return false;
    // The static object.Equals treats two null sets as equal and one null set as unequal before it
    // calls UnknownFieldSet's own comparison.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each non-empty field, so a request with both strings empty and no
    // unknown fields hashes to 1, consistent with Equals treating two such requests as equal.
    int hash = 1;
    if (Sku.Length != 0) hash ^= Sku.GetHashCode();
    if (AppIdentity.Length != 0) hash ^= AppIdentity.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public override string ToString() {
    // Produces JSON text of the fields for logs and debugging; this is not the binary wire format
    // that WriteTo produces.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage hands off to InternalWriteTo through IBufferMessage, so all the real
    // encoding happens there.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Proto3 omits fields that hold their default, so an empty Sku writes no bytes and a reader
    // sees it as unset.
    if (Sku.Length != 0) {
      // Tag 10 is (field number 1 << 3) | wire type 2 for length-delimited data: 8 + 2 = 10; it
      // has to match case 10 in InternalMergeFrom and SkuFieldNumber.
      output.WriteRawTag(10);
      output.WriteString(Sku);
    }
    if (AppIdentity.Length != 0) {
      // Tag 18 is (2 << 3) | 2 = 16 + 2, field 2 as a length-delimited string.
      output.WriteRawTag(18);
      output.WriteString(AppIdentity);
    }
    if (_unknownFields != null) {
      // Unknown fields are written after the known ones, so fields this class does not recognise
      // pass through unchanged in content.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public int CalculateSize() {
    // Skips the same empty fields that InternalWriteTo skips, because callers size buffers and
    // length prefixes from this number.
    int size = 0;
    if (Sku.Length != 0) {
      // One byte for tag 10 plus ComputeStringSize, which is the varint length prefix plus the
      // UTF-8 bytes; for Sku "AB12" this gives 1 + (1 + 4) = 6.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Sku);
    }
    if (AppIdentity.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(AppIdentity);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public void MergeFrom(GetProductBySKURequest other) {
    // A null source is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only non-empty values overwrite, so merging a source whose Sku is "" keeps this message's
    // Sku, while merging "X" over "Y" leaves "X".
    if (other.Sku.Length != 0) {
      Sku = other.Sku;
    }
    if (other.AppIdentity.Length != 0) {
      AppIdentity = other.AppIdentity;
    }
    // UnknownFieldSet.MergeFrom can return a different instance than the one passed in, for
    // example when this message had none yet, so the result is assigned back.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public void MergeFrom(pb::CodedInputStream input) {
    // Routes to InternalMergeFrom through the parse context; existing values remain unless the
    // input carries those fields.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length-limited message, and that
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag without a case is stored in _unknownFields instead of failing, including a
          // known field number sent with a different wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If tag 10 occurs more than once, each read replaces the previous value, so the last
          // occurrence wins.
          Sku = input.ReadString();
          break;
        }
        case 18: {
          // The same last-one-wins rule applies to field 2.
          AppIdentity = input.ReadString();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1861:Avoid constant arrays as arguments", Justification = "generated code.")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1861:Avoid constant arrays as arguments", Justification = "generated code.")]
public sealed partial class GetProductBySKUResponse : pb::IMessage<GetProductBySKUResponse>
    , pb::IBufferMessage {
  /// <summary>
  /// Parser for the response; as with the request, each parse starts from a fresh empty instance.
  /// </summary>
  private static readonly pb::MessageParser<GetProductBySKUResponse> _parser = new pb::MessageParser<GetProductBySKUResponse>(() => new GetProductBySKUResponse());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public static pb::MessageParser<GetProductBySKUResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 selects the second message type in the file descriptor.
    get { return global::Elrator.Apps.AppsReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public GetProductBySKUResponse() {
    // Runs the same OnConstruction hook path as the request class, for direct, parsed and cloned
    // instances.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public GetProductBySKUResponse(GetProductBySKUResponse other) : this() {
    // Unlike the strings in the requests, the nested Product is a mutable message, so it is
    // deep-cloned; a null product stays null, which keeps "not set" through the copy.
    product_ = other.product_ != null ? other.product_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public GetProductBySKUResponse Clone() {
    return new GetProductBySKUResponse(this);
  }

  /// <summary>Field number for the "product" field.</summary>
  public const int ProductFieldNumber = 1;
  /// <summary>
  /// Has no default object: null means the field is absent on the wire, which distinguishes "no
  /// product" from an empty product.
  /// </summary>
  private global::Elrator.Apps.Product product_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public global::Elrator.Apps.Product Product {
    get { return product_; }
    set {
      // Has no null check, unlike the string setters, because null is the valid unset state for a
      // message field.
      product_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public override bool Equals(object other) {
    return Equals(other as GetProductBySKUResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public bool Equals(GetProductBySKUResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and null against non-null as unequal, then defers to
    // Product's own Equals for two instances.
    if (!object.Equals(Product, other.Product)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public override int GetHashCode() {
    int hash = 1;
    // Tests the backing field before hashing, so an unset product leaves the hash at 1 apart from
    // unknown fields.
    if (product_ != null) hash ^= Product.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Writes the field only when it is present; an empty but non-null Product still writes tag 10
    // and a zero length prefix, so presence survives the round trip.
    if (product_ != null) {
      output.WriteRawTag(10);
      // WriteMessage writes the nested message's length before its bytes, using the size that
      // Product computes.
      output.WriteMessage(Product);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public int CalculateSize() {
    int size = 0;
    if (product_ != null) {
      // One tag byte plus ComputeMessageSize, which is the varint length prefix plus the nested
      // size; an empty Product costs 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Product);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public void MergeFrom(GetProductBySKUResponse other) {
    if (other == null) {
      return;
    }
    if (other.product_ != null) {
      // When this message has no product yet, an empty one is created first, so the source's
      // fields go into a fresh object and the source instance is not shared.
      if (product_ == null) {
        Product = new global::Elrator.Apps.Product();
      }
      // Merges field by field into the existing Product rather than replacing it, so fields the
      // source leaves at their defaults keep this message's values.
      Product.MergeFrom(other.Product);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // The same creation step as in MergeFrom, so several tag 10 entries in one input merge
          // into a single Product instead of the last one replacing the others.
          if (product_ == null) {
            Product = new global::Elrator.Apps.Product();
          }
          // ReadMessage reads the length prefix, parses only that many bytes into Product, and
          // then returns control to this loop.
          input.ReadMessage(Product);
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1861:Avoid constant arrays as arguments", Justification = "generated code.")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1861:Avoid constant arrays as arguments", Justification = "generated code.")]
public sealed partial class ListAppProductsRequest : pb::IMessage<ListAppProductsRequest>
    , pb::IBufferMessage {
  /// <summary>
  /// Parser for the list request, again building each result from an empty instance.
  /// </summary>
  private static readonly pb::MessageParser<ListAppProductsRequest> _parser = new pb::MessageParser<ListAppProductsRequest>(() => new ListAppProductsRequest());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public static pb::MessageParser<ListAppProductsRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 selects the third message type in the file descriptor.
    get { return global::Elrator.Apps.AppsReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public ListAppProductsRequest() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public ListAppProductsRequest(ListAppProductsRequest other) : this() {
    // Copies the single string field; as in the other request, the immutable reference needs no
    // deeper copy.
    appIdentity_ = other.appIdentity_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public ListAppProductsRequest Clone() {
    return new ListAppProductsRequest(this);
  }

  /// <summary>Field number for the "appIdentity" field.</summary>
  public const int AppIdentityFieldNumber = 1;
  /// <summary>
  /// Here appIdentity is field number 1, not 2 as in GetProductBySKURequest, so the two requests
  /// encode the same-named field under different tags (10 here, 18 there).
  /// </summary>
  private string appIdentity_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public string AppIdentity {
    get { return appIdentity_; }
    set {
      // The same null guard as the other string setters, keeping Length checks below safe.
      appIdentity_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public override bool Equals(object other) {
    return Equals(other as ListAppProductsRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public bool Equals(ListAppProductsRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // A single ordinal comparison, followed by the unknown-field comparison.
    if (AppIdentity != other.AppIdentity) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public override int GetHashCode() {
    int hash = 1;
    // An empty AppIdentity contributes nothing, so a default request hashes to 1 when it has no
    // unknown fields.
    if (AppIdentity.Length != 0) hash ^= AppIdentity.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (AppIdentity.Length != 0) {
      // Tag 10 here encodes field 1, AppIdentity, and matches case 10 in this class's
      // InternalMergeFrom.
      output.WriteRawTag(10);
      output.WriteString(AppIdentity);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public int CalculateSize() {
    int size = 0;
    if (AppIdentity.Length != 0) {
      // For an AppIdentity of 5 ASCII characters this gives 1 tag byte + 1 length byte + 5 = 7.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(AppIdentity);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public void MergeFrom(ListAppProductsRequest other) {
    if (other == null) {
      return;
    }
    // An empty source value leaves this message's AppIdentity unchanged.
    if (other.AppIdentity.Length != 0) {
      AppIdentity = other.AppIdentity;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // The loop ends when ReadTag returns 0; unmatched tags go to _unknownFields.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A repeated tag 10 overwrites, so the last value in the input is the one kept.
          AppIdentity = input.ReadString();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1861:Avoid constant arrays as arguments", Justification = "generated code.")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1861:Avoid constant arrays as arguments", Justification = "generated code.")]
public sealed partial class ListAppProductsResponse : pb::IMessage<ListAppProductsResponse>
    , pb::IBufferMessage {
  /// <summary>
  /// Parser for the list response, creating an empty instance before reading.
  /// </summary>
  private static readonly pb::MessageParser<ListAppProductsResponse> _parser = new pb::MessageParser<ListAppProductsResponse>(() => new ListAppProductsResponse());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public static pb::MessageParser<ListAppProductsResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public static pbr::MessageDescriptor Descriptor {
    // Index 3 selects the fourth message type in the file descriptor.
    get { return global::Elrator.Apps.AppsReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public ListAppProductsResponse() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public ListAppProductsResponse(ListAppProductsResponse other) : this() {
    // RepeatedField.Clone clones each Product message as well as the list, so editing a product in
    // the copy leaves the source untouched.
    products_ = other.products_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public ListAppProductsResponse Clone() {
    return new ListAppProductsResponse(this);
  }

  /// <summary>Field number for the "products" field.</summary>
  public const int ProductsFieldNumber = 1;
  /// <summary>
  /// Codec for each list element: tag 10 with Product.Parser, shared by writing, sizing and reading
  /// so that all three agree.
  /// </summary>
  private static readonly pb::FieldCodec<global::Elrator.Apps.Product> _repeated_products_codec
      = pb::FieldCodec.ForMessage(10, global::Elrator.Apps.Product.Parser);
  /// <summary>
  /// Read-only and exposed only through a getter, so the list object stays fixed for the message's
  /// lifetime and is never null; callers change its contents in place.
  /// </summary>
  private readonly pbc::RepeatedField<global::Elrator.Apps.Product> products_ = new pbc::RepeatedField<global::Elrator.Apps.Product>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public pbc::RepeatedField<global::Elrator.Apps.Product> Products {
    get { return products_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public override bool Equals(object other) {
    return Equals(other as ListAppProductsResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public bool Equals(ListAppProductsResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField.Equals compares elements in order, so the same products in a different order
    // make two responses unequal.
    if(!products_.Equals(other.products_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public override int GetHashCode() {
    int hash = 1;
    // The list hash is always mixed in, even when the list is empty, because products_ is never
    // null.
    hash ^= products_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Writes one tag 10 and one length-prefixed Product per element; an empty list writes no
    // bytes.
    products_.WriteTo(ref output, _repeated_products_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public int CalculateSize() {
    int size = 0;
    // Sums the tag, length prefix and body for every element with the same codec, matching what
    // InternalWriteTo writes.
    size += products_.CalculateSize(_repeated_products_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public void MergeFrom(ListAppProductsResponse other) {
    if (other == null) {
      return;
    }
    // Appends the source's products after this message's own, so merging a 3-item list into a
    // 2-item list gives 5 items; nothing is replaced or deduplicated.
    products_.Add(other.products_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0079:Remove unnecessary suppression", Justification = "generated code.")]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Each tag 10 occurrence parses one Product and appends it, so elements keep the order
          // in which they appear in the input.
          products_.AddEntriesFrom(ref input, _repeated_products_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
