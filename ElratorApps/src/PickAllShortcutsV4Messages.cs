/*
 * Defines the request and response messages for a call that picks shortcuts, with their binary
 * encoding, parsing, merging, cloning and equality. The request holds an optional nested Filters
 * message, which in turn holds a repeated list of Protocol enum values. The response holds a
 * repeated list of ShortcutsGroup messages and an int64 CacheTtl. Writing runs from WriteTo
 * through WriteRawMessage into InternalWriteTo, and CalculateSize must predict the same byte
 * count. Parsing runs from Parser or MergeFrom(CodedInputStream) through ReadRawMessage into
 * InternalMergeFrom, which reads tags until it gets 0. Tags a message does not know are kept in
 * _unknownFields and written back out, so unknown data survives a round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Elrator.Apps {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class PickAllShortcutsV4Request : pb::IMessage<PickAllShortcutsV4Request>
    , pb::IBufferMessage
{
  /// <summary>
  /// The shared parser's factory makes an empty request, and parsing fills it through MergeFrom.
  /// Each ParseFrom call therefore returns a new instance rather than reusing one.
  /// </summary>
  private static readonly pb::MessageParser<PickAllShortcutsV4Request> _parser = new pb::MessageParser<PickAllShortcutsV4Request>(() => new PickAllShortcutsV4Request());
  /// <summary>
  /// Stays null until the first unrecognized field is read. Every method below null-checks it
  /// before use, and the writer emits it after the known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<PickAllShortcutsV4Request> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is found by its position in the file's list of message types. This index, and
    // 74 for the response, must match the order of messages in the reflection data.
    get { return global::Elrator.Apps.AppsReflection.Descriptor.MessageTypes[73]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PickAllShortcutsV4Request() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PickAllShortcutsV4Request(PickAllShortcutsV4Request other) : this() {
    // Clones the nested Filters so that edits to the copy's protocol list do not reach the
    // original. A null filter stays null, so an absent field does not turn into an empty one.
    filters_ = other.filters_ != null ? other.filters_.Clone() : null;
    // Unknown fields are copied as well, so the clone writes the same bytes as the source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PickAllShortcutsV4Request Clone() {
    return new PickAllShortcutsV4Request(this);
  }

  /// <summary>Field number for the "Filters" field.</summary>
  public const int FiltersFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent and nothing is written for it. An empty Filters is different:
  /// it is still written as tag 10 followed by a length of 0, which is two bytes.
  /// </summary>
  private global::Elrator.Apps.PickAllShortcutsV4Request.Types.Filters filters_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public global::Elrator.Apps.PickAllShortcutsV4Request.Types.Filters Filters {
    get { return filters_; }
    set {
      // Stores the reference as given, with no copy and no null check. Assigning null clears the
      // field.
      filters_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    // The `as` cast turns any other type into null, and the typed Equals returns false for null.
    return Equals(other as PickAllShortcutsV4Request);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(PickAllShortcutsV4Request other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two null filters as equal and otherwise calls Filters.Equals. A null
    // filter and an empty Filters therefore compare unequal.
    if (!object.Equals(Filters, other.Filters)) return false;
    // Unknown fields count toward equality. Two requests with equal filters still differ if only
    // one of them carried an unrecognized field.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each part that is present. An absent filter adds nothing, which
    // keeps the hash consistent with Equals.
    int hash = 1;
    if (filters_ != null) hash ^= Filters.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // Goes through the buffer-based writer, which calls InternalWriteTo. Length prefixes for
    // nested messages come from CalculateSize, so the two must agree byte for byte.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (filters_ != null) {
      // 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2. WriteMessage then writes
      // the body's length as a varint, followed by the body.
      output.WriteRawTag(10);
      output.WriteMessage(Filters);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (filters_ != null) {
      // Adds one byte for tag 10, plus ComputeMessageSize, which counts the length prefix and the
      // body. Example: a Filters with two protocol values, each below 128, has a 4-byte body (tag
      // 18, length 2, two one-byte values). This step then adds 1 + 1 + 4 = 6.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Filters);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(PickAllShortcutsV4Request other) {
    if (other == null) {
      return;
    }
    if (other.filters_ != null) {
      // A present nested message is merged field by field into ours rather than replacing it. An
      // empty target is created first if ours is absent, and the other side's protocols are
      // appended to our list.
      if (filters_ == null) {
        Filters = new global::Elrator.Apps.PickAllShortcutsV4Request.Types.Filters();
      }
      Filters.MergeFrom(other.Filters);
    }
    // The other message's unknown fields are appended to ours.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Merges into the current values without clearing them first. Parsing into a used instance
    // therefore combines the old and new data.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, or at the end of a nested message's length limit,
    // and that ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // An unrecognized tag is stored instead of rejected. This includes field 1 sent with a
          // different wire type, such as tag 8.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If tag 10 appears more than once, each occurrence merges into the same Filters, so
          // protocol lists from all occurrences are concatenated.
          if (filters_ == null) {
            Filters = new global::Elrator.Apps.PickAllShortcutsV4Request.Types.Filters();
          }
          input.ReadMessage(Filters);
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the PickAllShortcutsV4Request message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static class Types {
    /// <summary>
    /// Carries one repeated field, number 2, holding Protocol enum values.
    /// </summary>
    public sealed class Filters : pb::IMessage<Filters>
        , pb::IBufferMessage
    {
      private static readonly pb::MessageParser<Filters> _parser = new pb::MessageParser<Filters>(() => new Filters());
      private pb::UnknownFieldSet _unknownFields;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public static pb::MessageParser<Filters> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        // Its descriptor is the first nested type of the request's descriptor.
        get { return global::Elrator.Apps.PickAllShortcutsV4Request.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public Filters() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public Filters(Filters other) : this() {
        // protocols_ is readonly and always allocated, so no null check is needed. The cloned list
        // holds enum values, so it is independent of the source.
        protocols_ = other.protocols_.Clone();
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public Filters Clone() {
        return new Filters(this);
      }

      /// <summary>Field number for the "protocols" field.</summary>
      public const int ProtocolsFieldNumber = 2;
      /// <summary>
      /// Tag 18 is field 2 with wire type 2, so the list is written packed: one tag, one total
      /// length, then every value as a varint. The lambdas cast between the enum and its int, and
      /// such a cast does not check that the number is a declared member.
      /// </summary>
      private static readonly pb::FieldCodec<global::Elrator.Apps.Protocol> _repeated_protocols_codec
          = pb::FieldCodec.ForEnum(18, x => (int) x, x => (global::Elrator.Apps.Protocol) x);
      /// <summary>
      /// Never null, so Protocols always returns a live list. Callers change the contents through
      /// that list, since the property has no setter.
      /// </summary>
      private readonly pbc::RepeatedField<global::Elrator.Apps.Protocol> protocols_ = new pbc::RepeatedField<global::Elrator.Apps.Protocol>();
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public pbc::RepeatedField<global::Elrator.Apps.Protocol> Protocols {
        get { return protocols_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as Filters);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public bool Equals(Filters other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares elements one by one in order, so [A, B] and [B, A] are unequal.
        if(!protocols_.Equals(other.protocols_)) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        // The list's hash is always mixed in, even when the list is empty.
        hash ^= protocols_.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
        output.WriteRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        // An empty list writes nothing. Two small values write four bytes: tag 18, length 2, then
        // one byte each.
        protocols_.WriteTo(ref output, _repeated_protocols_codec);
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        // Must match the packed form written above, so an empty list adds 0 and two small values
        // add 4.
        size += protocols_.CalculateSize(_repeated_protocols_codec);
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public void MergeFrom(Filters other) {
        if (other == null) {
          return;
        }
        // Appends and keeps duplicates. Merging [A, B] into [A] gives [A, A, B].
        protocols_.Add(other.protocols_);
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            // Both encodings of field 2 are accepted. Tag 18 is a packed run of varints, and tag
            // 16, which is (2 << 3) | 0, is one unpacked varint. AddEntriesFrom appends in either
            // case, so values split across several runs are concatenated.
            case 18:
            case 16: {
              protocols_.AddEntriesFrom(ref input, _repeated_protocols_codec);
              break;
            }
          }
        }
      }
    }

  }
  #endregion

}

/// <summary>
/// Carries repeated ShortcutsGroup messages in field 1 and an int64 CacheTtl in field 2.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
public sealed class PickAllShortcutsV4Response : pb::IMessage<PickAllShortcutsV4Response>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<PickAllShortcutsV4Response> _parser = new pb::MessageParser<PickAllShortcutsV4Response>(() => new PickAllShortcutsV4Response());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pb::MessageParser<PickAllShortcutsV4Response> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // This index is position 74 in the same message-type list the request uses.
    get { return global::Elrator.Apps.AppsReflection.Descriptor.MessageTypes[74]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PickAllShortcutsV4Response() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PickAllShortcutsV4Response(PickAllShortcutsV4Response other) : this() {
    // The list is cloned, so adding or removing groups on the copy leaves the source list alone.
    shortcutGroups_ = other.shortcutGroups_.Clone();
    // A plain value copy.
    cacheTtl_ = other.cacheTtl_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public PickAllShortcutsV4Response Clone() {
    return new PickAllShortcutsV4Response(this);
  }

  /// <summary>Field number for the "ShortcutGroups" field.</summary>
  public const int ShortcutGroupsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1, length-delimited. Repeated messages are never packed, so each group is
  /// written with its own tag, length and body.
  /// </summary>
  private static readonly pb::FieldCodec<global::Elrator.Apps.ShortcutsGroup> _repeated_shortcutGroups_codec
      = pb::FieldCodec.ForMessage(10, global::Elrator.Apps.ShortcutsGroup.Parser);
  private readonly pbc::RepeatedField<global::Elrator.Apps.ShortcutsGroup> shortcutGroups_ = new pbc::RepeatedField<global::Elrator.Apps.ShortcutsGroup>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public pbc::RepeatedField<global::Elrator.Apps.ShortcutsGroup> ShortcutGroups {
    get { return shortcutGroups_; }
  }

  /// <summary>Field number for the "CacheTtl" field.</summary>
  public const int CacheTtlFieldNumber = 2;
  /// <summary>
  /// The default is 0, and 0 is never written. After parsing, a reader cannot tell a sent zero from
  /// an absent field.
  /// </summary>
  private long cacheTtl_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public long CacheTtl {
    get { return cacheTtl_; }
    set {
      cacheTtl_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PickAllShortcutsV4Response);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public bool Equals(PickAllShortcutsV4Response other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Order-sensitive, and each pair of groups is compared with ShortcutsGroup's own equality.
    if(!shortcutGroups_.Equals(other.shortcutGroups_)) return false;
    if (CacheTtl != other.CacheTtl) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= shortcutGroups_.GetHashCode();
    // Zero is skipped so that an unset TTL and an explicit 0, which are equal, also hash the same.
    if (CacheTtl != 0L) hash ^= CacheTtl.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Groups are written first, in list order, followed by CacheTtl, which follows field-number
    // order.
    shortcutGroups_.WriteTo(ref output, _repeated_shortcutGroups_codec);
    if (CacheTtl != 0L) {
      // 16 is field 2 with wire type 0 (varint): (2 << 3) | 0.
      output.WriteRawTag(16);
      // Written as a plain varint, so a negative value takes ten bytes.
      output.WriteInt64(CacheTtl);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    size += shortcutGroups_.CalculateSize(_repeated_shortcutGroups_codec);
    if (CacheTtl != 0L) {
      // Example: a CacheTtl of 300 needs two varint bytes, because it is at least 128 and below
      // 16384, so this adds 1 + 2 = 3. A negative value adds 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(CacheTtl);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(PickAllShortcutsV4Response other) {
    if (other == null) {
      return;
    }
    // Appends the other message's groups after ours, keeping any duplicates.
    shortcutGroups_.Add(other.shortcutGroups_);
    // A zero on the other side counts as unset, so merging can never reset a nonzero TTL back to
    // 0. Otherwise the other message's value wins.
    if (other.CacheTtl != 0L) {
      CacheTtl = other.CacheTtl;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unknown tags are kept here and written back by InternalWriteTo.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // Each tag 10 parses one length-delimited group and appends it, so groups keep their
          // wire order.
          shortcutGroups_.AddEntriesFrom(ref input, _repeated_shortcutGroups_codec);
          break;
        }
        case 16: {
          // If the field appears more than once, the last value read wins, including a 0 read
          // after a nonzero value.
          CacheTtl = input.ReadInt64();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
