/// <summary>
/// Converts the PD_ animation and atlas types to and from the protocol buffer wire format by
/// overriding the protobuf-net TypeModel hooks, with one static Write and one static Read per type.
/// A type is mapped to a key by its position in knownTypes, and Serialize and Deserialize switch on
/// that key to reach the matching Write or Read. Nested messages and list elements are written
/// between StartSubItem and EndSubItem and read back by recursive calls to the overload for the
/// element type, so a PD_AnimCollection descends through PD_Anim to frames, parts, locators and
/// their Pos. Zero and null members are left out on write, and each Read builds its object lazily
/// and never returns null.
/// </summary>
public sealed class AnimationSerializer : global::ProtoBuf.Meta.TypeModel {
  
  
  
  /// <summary>
  /// Emits name as field 1 and fps as field 2, then one length-prefixed field 3 entry per frame and
  /// one field 4 entry per locator, in that order; a reader accepts fields in any order, but this
  /// order keeps each list's entries adjacent.
  /// </summary>
  private static void Write(global::Animation.Serialization.PD_Anim obj, global::ProtoBuf.ProtoWriter dest) {
    // Only an exact PD_Anim passes; a subclass instance throws through ThrowUnexpectedSubtype
    // instead of being written with missing members, and a null obj fails here at the GetType
    // call.
    if(((object)obj).GetType() != typeof(global::Animation.Serialization.PD_Anim))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Animation.Serialization.PD_Anim), ((object)obj).GetType());
    // A null name writes nothing, so on read the name is left as the target object already holds
    // it rather than being set to null.
    string tmp = obj.name;
    if(tmp != null) {
      // Field 1 with the length-delimited wire type gives the header byte (1 << 3) | 2 = 10,
      // followed by the UTF-8 byte count and the bytes.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
    }
    float tmp2 = obj.fps;
    // Zero fps is skipped, and the reader then keeps whatever fps the object already had; -0.0f
    // compares equal to 0 and is skipped too, while NaN compares unequal and is written.
    if(tmp2 != default(float)) {
      // Fixed32 stores the float as four little-endian bytes after the header (2 << 3) | 5 = 21.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
      global::ProtoBuf.ProtoWriter.WriteSingle(tmp2, dest);
    }
    global::System.Collections.Generic.List<global::Animation.Serialization.PD_AnimFrame> tmp3 = obj.frames;
    if(tmp3 != null) {
      // Each frame becomes its own tag-3 entry rather than one packed block; the reader's do/while
      // loop gathers a run of them back into one list, and an empty or null list writes nothing at
      // all.
      global::System.Collections.Generic.List<global::Animation.Serialization.PD_AnimFrame>.Enumerator en = tmp3.GetEnumerator();
      while(en.MoveNext()) {
        global::Animation.Serialization.PD_AnimFrame item = en.Current;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        // StartSubItem opens the length-prefixed region and EndSubItem closes it after the nested
        // Write, so the two must stay paired around the recursive call through the token; every
        // element must be non-null because the nested Write dereferences it.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
        Write(item, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }   
    // Locators go out after all frames, each as a separate tag-4 sub-message in list order.
    global::System.Collections.Generic.List<global::Animation.Serialization.PD_AnimLocator> tmp4 = obj.locators;
    if(tmp4 != null) {
      global::System.Collections.Generic.List<global::Animation.Serialization.PD_AnimLocator>.Enumerator en = tmp4.GetEnumerator();
      while(en.MoveNext()) {
        global::Animation.Serialization.PD_AnimLocator item = en.Current;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
        Write(item, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
  }
  /// <summary>
  /// Loops over field headers until ReadFieldHeader returns 0 at the end of the current message or
  /// sub-item, dispatching on the field number. When obj is null a PD_Anim is created on the first
  /// field seen, or at the end if there were none, and registered with NoteObject before it is
  /// filled; when obj is given, fields found overwrite its members and lists are appended to, which
  /// is how Deserialize merges into an existing instance.
  /// </summary>
  private static global::Animation.Serialization.PD_Anim Read(global::Animation.Serialization.PD_Anim obj, global::ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1: {
          // This creation block opens every case so that whichever field arrives first creates the
          // object; fields may arrive in any order.
          if((object)obj == null) {
            global::Animation.Serialization.PD_Anim tmp = new global::Animation.Serialization.PD_Anim();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            // A null string leaves the existing name in place instead of clearing it.
            global::System.String tmp_1 = source.ReadString();
            if(tmp_1 != null) {
              obj.name = tmp_1;
            }
          }
          break;
        }
        case 2: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_Anim tmp = new global::Animation.Serialization.PD_Anim();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            // A repeated field 2 overwrites the earlier value, so the last fps in the stream wins.
            obj.fps = source.ReadSingle();
          }
          break;
        }
        case 3: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_Anim tmp = new global::Animation.Serialization.PD_Anim();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            // Reuses obj.frames when it already exists so a merge appends to it; prevList keeps
            // the original reference so the list is assigned back only when a new one had to be
            // created.
            global::System.Collections.Generic.List<global::Animation.Serialization.PD_AnimFrame> frames = obj.frames;
            global::System.Collections.Generic.List<global::Animation.Serialization.PD_AnimFrame> prevList = frames;
            if(frames == null) {
              frames = new global::System.Collections.Generic.List<global::Animation.Serialization.PD_AnimFrame>();
            }
            // FieldNumber is the tag just read, here 3; TryReadFieldHeader consumes the next
            // header only when it carries that same tag, so a run of consecutive frames is read in
            // one pass and any other header is left for the outer while loop.
            int field = source.FieldNumber;
            do {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null makes each element a new PD_AnimFrame, and the sub-item bounds make
              // the nested Read's header loop stop at the element's end rather than running into
              // the next field.
              global::Animation.Serialization.PD_AnimFrame item = Read((global::Animation.Serialization.PD_AnimFrame)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              frames.Add(item);
            } while(source.TryReadFieldHeader(field));
            // Example: if obj.frames was null, prevList is null and frames is new, so the
            // references differ and the new list is stored; if obj.frames existed, both match,
            // prevList becomes null and nothing is assigned. Tag-3 entries separated by other
            // fields re-enter this case and append to the same list, now stored on obj.
            prevList = ((object)prevList == (object)frames) ? null : frames;
            if(prevList != null) {
              obj.frames = frames;
            }
          }
          break;
        }
        case 4: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_Anim tmp = new global::Animation.Serialization.PD_Anim();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            // Same append-or-create pattern as frames, for tag-4 locators; items are added in
            // stream order, so locator order matches the order they were written.
            global::System.Collections.Generic.List<global::Animation.Serialization.PD_AnimLocator> locators = obj.locators;
            global::System.Collections.Generic.List<global::Animation.Serialization.PD_AnimLocator> prevList = locators;
            if(locators == null) {
              locators = new global::System.Collections.Generic.List<global::Animation.Serialization.PD_AnimLocator>();
            }
            // Captures tag 4 so the loop below keeps reading only while the next header is another
            // locator.
            int field = source.FieldNumber;
            do {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::Animation.Serialization.PD_AnimLocator item = Read((global::Animation.Serialization.PD_AnimLocator)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              locators.Add(item);
            } while(source.TryReadFieldHeader(field));
            prevList = ((object)prevList == (object)locators) ? null : locators;
            if(prevList != null) {
              obj.locators = locators;
            }
          }
          break;
        }
        // Unknown field numbers are passed over by SkipField using the wire type from the header,
        // so data carrying extra fields still reads; the object is created first so a message
        // holding only unknown fields yields an empty PD_Anim instead of null.
        default: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_Anim tmp = new global::Animation.Serialization.PD_Anim();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          source.SkipField();
          break;
        }
      }
    }
    // Reached when the message had no known or unknown fields: a PD_Anim with a null name, zero
    // fps and null or empty lists writes zero bytes, and reading those zero bytes still returns a
    // new instance.
    if((object)obj == null) {
      global::Animation.Serialization.PD_Anim tmp = new global::Animation.Serialization.PD_Anim();
      global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Writes each animation as its own field-1 sub-message and nothing else; a null or empty
  /// animations list produces an empty message.
  /// </summary>
  private static void Write(global::Animation.Serialization.PD_AnimCollection obj, global::ProtoBuf.ProtoWriter dest) {
    // The exact-type rule is the same as for the other Write overloads: a subclass throws, and a
    // null collection fails at GetType.
    if(((object)obj).GetType() != typeof(global::Animation.Serialization.PD_AnimCollection))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Animation.Serialization.PD_AnimCollection), ((object)obj).GetType());
    global::System.Collections.Generic.List<global::Animation.Serialization.PD_Anim> tmp = obj.animations;
    if(tmp != null) {
      global::System.Collections.Generic.List<global::Animation.Serialization.PD_Anim>.Enumerator en = tmp.GetEnumerator();
      while(en.MoveNext()) {
        global::Animation.Serialization.PD_Anim item = en.Current;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
        // Recurses into the PD_Anim Write, which in turn writes that animation's frames and
        // locators inside this element's length prefix.
        Write(item, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
  }
  /// <summary>
  /// Rebuilds the animation list from tag-1 entries, each decoded by the PD_Anim Read with a null
  /// target so every entry becomes a new PD_Anim; all other tags are skipped.
  /// </summary>
  private static global::Animation.Serialization.PD_AnimCollection Read(global::Animation.Serialization.PD_AnimCollection obj, global::ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimCollection tmp = new global::Animation.Serialization.PD_AnimCollection();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            // When merging into a collection that already has animations, the decoded ones are
            // appended after the existing entries rather than replacing them.
            global::System.Collections.Generic.List<global::Animation.Serialization.PD_Anim> animations = obj.animations;
            global::System.Collections.Generic.List<global::Animation.Serialization.PD_Anim> prevList = animations;
            if(animations == null) {
              animations = new global::System.Collections.Generic.List<global::Animation.Serialization.PD_Anim>();
            }
            // TryReadFieldHeader stops the loop at the first header that is not tag 1, which also
            // ends it cleanly at the end of the message.
            int field = source.FieldNumber;
            do {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::Animation.Serialization.PD_Anim item = Read((global::Animation.Serialization.PD_Anim)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              animations.Add(item);
            } while(source.TryReadFieldHeader(field));
            // The new list is stored only if it was created above, because an existing list was
            // filled in place.
            prevList = ((object)prevList == (object)animations) ? null : animations;
            if(prevList != null) {
              obj.animations = animations;
            }
          }
          break;
        }
        // Any field other than 1 is skipped; the collection is still created so the return value
        // is non-null.
        default: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimCollection tmp = new global::Animation.Serialization.PD_AnimCollection();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          source.SkipField();
          break;
        }
      }
    }
    // An empty message, such as one written for a collection with no animations, still yields a
    // new PD_AnimCollection whose list stays as the constructor leaves it.
    if((object)obj == null) {
      global::Animation.Serialization.PD_AnimCollection tmp = new global::Animation.Serialization.PD_AnimCollection();
      global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Writes the frame number as a varint on field 1, omitted when 0, and each part as a field-2
  /// sub-message. Negative ints are sign-extended to 64 bits in varint form, so frame -1 costs ten
  /// bytes while frame 5 is the two bytes 8 and 5, where 8 is the header (1 &lt;&lt; 3) | 0.
  /// </summary>
  private static void Write(global::Animation.Serialization.PD_AnimFrame obj, global::ProtoBuf.ProtoWriter dest) {
    if(((object)obj).GetType() != typeof(global::Animation.Serialization.PD_AnimFrame))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Animation.Serialization.PD_AnimFrame), ((object)obj).GetType());
    int tmp = obj.frame;
    if(tmp != default(int)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
    }
    // Each part must be non-null, since the nested Write calls GetType on it.
    global::System.Collections.Generic.List<global::Animation.Serialization.PD_AnimFramePart> tmp2 = obj.parts;
    if(tmp2 != null) {
      global::System.Collections.Generic.List<global::Animation.Serialization.PD_AnimFramePart>.Enumerator en = tmp2.GetEnumerator();
      while(en.MoveNext()) {
        global::Animation.Serialization.PD_AnimFramePart item = en.Current;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
        Write(item, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }   
  }
  /// <summary>
  /// Reads field 1 into frame and appends tag-2 parts; when obj is null the PD_AnimFrame is created
  /// on the first field, and unknown tags are skipped.
  /// </summary>
  private static global::Animation.Serialization.PD_AnimFrame Read(global::Animation.Serialization.PD_AnimFrame obj, global::ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimFrame tmp = new global::Animation.Serialization.PD_AnimFrame();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            // A repeated field 1 overwrites the earlier value, so the last frame number read wins.
            obj.frame = source.ReadInt32();
          }
          break;
        }
        case 2: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimFrame tmp = new global::Animation.Serialization.PD_AnimFrame();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            // Parts are appended to an existing list when merging, or collected into a new list
            // that is then stored on the frame.
            global::System.Collections.Generic.List<global::Animation.Serialization.PD_AnimFramePart> parts = obj.parts;
            global::System.Collections.Generic.List<global::Animation.Serialization.PD_AnimFramePart> prevList = parts;
            if(parts == null) {
              parts = new global::System.Collections.Generic.List<global::Animation.Serialization.PD_AnimFramePart>();
            }
            // Tag 2 is remembered so consecutive part entries are consumed in one loop.
            int field = source.FieldNumber;
            do {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Each part is decoded into a new PD_AnimFramePart, bounded by its own length
              // prefix.
              global::Animation.Serialization.PD_AnimFramePart item = Read((global::Animation.Serialization.PD_AnimFramePart)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              parts.Add(item);
            } while(source.TryReadFieldHeader(field));
            prevList = ((object)prevList == (object)parts) ? null : parts;
            if(prevList != null) {
              obj.parts = parts;
            }
          }
          break;
        }
        default: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimFrame tmp = new global::Animation.Serialization.PD_AnimFrame();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          source.SkipField();
          break;
        }
      }
    }
    // A frame with number 0 and no parts is written as zero bytes and comes back here as a new,
    // empty PD_AnimFrame.
    if((object)obj == null) {
      global::Animation.Serialization.PD_AnimFrame tmp = new global::Animation.Serialization.PD_AnimFrame();
      global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Writes on field numbers 2, 3, 5 and 10 to 15; numbers 1, 4 and 6 to 9 are not used here, and
  /// the matching Read sends any such tag to SkipField. Each value is emitted only when nonzero, so
  /// a part whose members are all zero becomes an empty message.
  /// </summary>
  private static void Write(global::Animation.Serialization.PD_AnimFramePart obj, global::ProtoBuf.ProtoWriter dest) {
    if(((object)obj).GetType() != typeof(global::Animation.Serialization.PD_AnimFramePart))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Animation.Serialization.PD_AnimFramePart), ((object)obj).GetType());
    short tmp = obj.meshId;
    if(tmp != default(short)) {
      // meshId goes out as a varint under header (2 << 3) | 0 = 16; a negative short is widened
      // and sign-extended, so -1 takes ten bytes.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt16(tmp, dest);
    }
    short tmp2 = obj.layer;
    if(tmp2 != default(short)) {
      // layer follows the same rule on field 3 with header 24; layer 0 is omitted and reads back
      // as whatever value the new object holds.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt16(tmp2, dest);
    }
    long tmp3 = obj.colorBits;
    if(tmp3 != default(long)) {
      // colorBits is a 64-bit varint: small positive values stay short, while any value with the
      // top bit set, meaning a negative long, takes the full ten bytes.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt64(tmp3, dest);
    }
    float tmp4 = obj.a;
    if(tmp4 != default(float)) {
      // The header for field 10 with Fixed32 is (10 << 3) | 5 = 85; fields 11 to 15 use the same
      // form and each header fits in one byte because every tag is below 16.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, dest);
      global::ProtoBuf.ProtoWriter.WriteSingle(tmp4, dest);
    }
    float tmp5 = obj.b;
    if(tmp5 != default(float)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, dest);
      global::ProtoBuf.ProtoWriter.WriteSingle(tmp5, dest);
    }
    float tmp6 = obj.c;
    if(tmp6 != default(float)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, dest);
      global::ProtoBuf.ProtoWriter.WriteSingle(tmp6, dest);
    }
    float tmp7 = obj.d;
    if(tmp7 != default(float)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Fixed32, dest);
      global::ProtoBuf.ProtoWriter.WriteSingle(tmp7, dest);
    }
    float tmp8 = obj.tx;
    if(tmp8 != default(float)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Fixed32, dest);
      global::ProtoBuf.ProtoWriter.WriteSingle(tmp8, dest);
    }
    float tmp9 = obj.ty;
    if(tmp9 != default(float)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Fixed32, dest);
      global::ProtoBuf.ProtoWriter.WriteSingle(tmp9, dest);
    }
  }
  /// <summary>
  /// Each case reads with the width its writer used: ReadInt16 for tags 2 and 3, ReadInt64 for tag
  /// 5 and ReadSingle for tags 10 to 15. The PD_AnimFramePart is created on the first field seen or
  /// at the end, and any tag not listed is skipped.
  /// </summary>
  private static global::Animation.Serialization.PD_AnimFramePart Read(global::Animation.Serialization.PD_AnimFramePart obj, global::ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        case 2: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimFramePart tmp = new global::Animation.Serialization.PD_AnimFramePart();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            // Fields can arrive in any order; whichever known tag comes first creates the part,
            // and later cases fill the same instance.
            obj.meshId = source.ReadInt16();
          }
          break;
        }
        case 3: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimFramePart tmp = new global::Animation.Serialization.PD_AnimFramePart();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.layer = source.ReadInt16();
          }
          break;
        }
        case 5: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimFramePart tmp = new global::Animation.Serialization.PD_AnimFramePart();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            // Reads back the full 64 bits written by WriteInt64, including negative values.
            obj.colorBits = source.ReadInt64();
          }
          break;
        }
        case 10: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimFramePart tmp = new global::Animation.Serialization.PD_AnimFramePart();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            // The float members on tags 10 to 15 each overwrite their member directly, so a
            // repeated tag keeps only its last value.
            obj.a = source.ReadSingle();
          }
          break;
        }
        case 11: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimFramePart tmp = new global::Animation.Serialization.PD_AnimFramePart();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.b = source.ReadSingle();
          }
          break;
        }
        case 12: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimFramePart tmp = new global::Animation.Serialization.PD_AnimFramePart();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.c = source.ReadSingle();
          }
          break;
        }
        case 13: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimFramePart tmp = new global::Animation.Serialization.PD_AnimFramePart();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.d = source.ReadSingle();
          }
          break;
        }
        case 14: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimFramePart tmp = new global::Animation.Serialization.PD_AnimFramePart();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.tx = source.ReadSingle();
          }
          break;
        }
        case 15: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimFramePart tmp = new global::Animation.Serialization.PD_AnimFramePart();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.ty = source.ReadSingle();
          }
          break;
        }
        default: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimFramePart tmp = new global::Animation.Serialization.PD_AnimFramePart();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          // Tags 1, 4 and 6 to 9 land here along with any other unknown number and are discarded.
          source.SkipField();
          break;
        }
      }
    }
    // A part with every member zero arrives as an empty message and is returned here as a new
    // instance.
    if((object)obj == null) {
      global::Animation.Serialization.PD_AnimFramePart tmp = new global::Animation.Serialization.PD_AnimFramePart();
      global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Writes name on field 1 and frame on field 2, and pos as a nested field-3 message only when pos
  /// is non-null. A null pos is simply absent, while a Pos with every member zero still writes the
  /// header byte 26 and a length of 0.
  /// </summary>
  private static void Write(global::Animation.Serialization.PD_AnimLocator obj, global::ProtoBuf.ProtoWriter dest) {
    if(((object)obj).GetType() != typeof(global::Animation.Serialization.PD_AnimLocator))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Animation.Serialization.PD_AnimLocator), ((object)obj).GetType());
    string tmp = obj.name;
    if(tmp != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
    }
    int tmp2 = obj.frame;
    if(tmp2 != default(int)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
    }
    global::Animation.Serialization.PD_AnimLocator.Pos tmp3 = obj.pos;
    if(tmp3 != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
      // The Pos body is written inside this length-delimited region, so its own field numbers 1 to
      // 5 do not clash with the locator's.
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
      Write(tmp3, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
  }
  /// <summary>
  /// Reads name, frame and a nested Pos into a locator that is created on the first field when obj
  /// is null; unknown tags are skipped.
  /// </summary>
  private static global::Animation.Serialization.PD_AnimLocator Read(global::Animation.Serialization.PD_AnimLocator obj, global::ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimLocator tmp = new global::Animation.Serialization.PD_AnimLocator();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            // As with PD_Anim, a null string keeps any name already on the object.
            global::System.String tmp_1 = source.ReadString();
            if(tmp_1 != null) {
              obj.name = tmp_1;
            }
          }
          break;
        }
        case 2: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimLocator tmp = new global::Animation.Serialization.PD_AnimLocator();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            // frame is a varint read into int; a repeated tag keeps the last value.
            obj.frame = source.ReadInt32();
          }
          break;
        }
        case 3: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimLocator tmp = new global::Animation.Serialization.PD_AnimLocator();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            // StartSubItem limits the nested Read to the Pos message's length, so its header loop
            // ends at the Pos boundary and control returns to this loop.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Passes the existing pos so a repeated field 3, or a merge into a prepared locator,
            // updates that Pos in place; when obj.pos is null a new Pos is built inside Read.
            global::Animation.Serialization.PD_AnimLocator.Pos pos = Read(obj.pos, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            // The Pos Read returns either the instance it was given or a new one, never null, so
            // this stores a usable Pos.
            if(pos != null) {
              obj.pos = pos;
            }
          }
          break;
        }
        default: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimLocator tmp = new global::Animation.Serialization.PD_AnimLocator();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          source.SkipField();
          break;
        }
      }
    }
    if((object)obj == null) {
      global::Animation.Serialization.PD_AnimLocator tmp = new global::Animation.Serialization.PD_AnimLocator();
      global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Writes five floats on fields 1 to 5 as Fixed32, each skipped when zero; a present member costs
  /// five bytes, one header byte plus four data bytes, so a Pos with all five members nonzero has a
  /// 25-byte body.
  /// </summary>
  private static void Write(global::Animation.Serialization.PD_AnimLocator.Pos obj, global::ProtoBuf.ProtoWriter dest) {
    if(((object)obj).GetType() != typeof(global::Animation.Serialization.PD_AnimLocator.Pos))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Animation.Serialization.PD_AnimLocator.Pos), ((object)obj).GetType());
    // Zero x is omitted, so on read x keeps the value the target Pos already holds.
    float tmp = obj.x;
    if(tmp != default(float)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
      global::ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
    }
    float tmp2 = obj.y;
    if(tmp2 != default(float)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
      global::ProtoBuf.ProtoWriter.WriteSingle(tmp2, dest);
    }
    float tmp3 = obj.rotation;
    if(tmp3 != default(float)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
      global::ProtoBuf.ProtoWriter.WriteSingle(tmp3, dest);
    }
    float tmp4 = obj.sx;
    if(tmp4 != default(float)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
      global::ProtoBuf.ProtoWriter.WriteSingle(tmp4, dest);
    }
    float tmp5 = obj.sy;
    if(tmp5 != default(float)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
      global::ProtoBuf.ProtoWriter.WriteSingle(tmp5, dest);
    }
  }
  /// <summary>
  /// Reads the five float fields in any order into a Pos that is created on the first field when
  /// obj is null, or updates the given Pos in place when called from the locator Read with an
  /// existing one.
  /// </summary>
  private static global::Animation.Serialization.PD_AnimLocator.Pos Read(global::Animation.Serialization.PD_AnimLocator.Pos obj, global::ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimLocator.Pos tmp = new global::Animation.Serialization.PD_AnimLocator.Pos();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            // A repeated tag 1 overwrites, so the last x in the stream wins.
            obj.x = source.ReadSingle();
          }
          break;
        }
        case 2: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimLocator.Pos tmp = new global::Animation.Serialization.PD_AnimLocator.Pos();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.y = source.ReadSingle();
          }
          break;
        }
        case 3: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimLocator.Pos tmp = new global::Animation.Serialization.PD_AnimLocator.Pos();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.rotation = source.ReadSingle();
          }
          break;
        }
        case 4: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimLocator.Pos tmp = new global::Animation.Serialization.PD_AnimLocator.Pos();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.sx = source.ReadSingle();
          }
          break;
        }
        case 5: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimLocator.Pos tmp = new global::Animation.Serialization.PD_AnimLocator.Pos();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.sy = source.ReadSingle();
          }
          break;
        }
        // Unknown tags are skipped, so a Pos message with extra fields still decodes its five
        // known ones.
        default: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AnimLocator.Pos tmp = new global::Animation.Serialization.PD_AnimLocator.Pos();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          source.SkipField();
          break;
        }
      }
    }
    // An empty Pos message, written when all five members are zero, yields a new Pos here.
    if((object)obj == null) {
      global::Animation.Serialization.PD_AnimLocator.Pos tmp = new global::Animation.Serialization.PD_AnimLocator.Pos();
      global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Writes width and height as varints on fields 1 and 2 and each atlasItems entry as a field-3
  /// sub-message, omitting zero sizes and a null or empty list.
  /// </summary>
  private static void Write(global::Animation.Serialization.PD_Atlas obj, global::ProtoBuf.ProtoWriter dest) {
    if(((object)obj).GetType() != typeof(global::Animation.Serialization.PD_Atlas))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Animation.Serialization.PD_Atlas), ((object)obj).GetType());
    int tmp = obj.width;
    if(tmp != default(int)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
    }
    int tmp2 = obj.height;
    if(tmp2 != default(int)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
    }
    global::System.Collections.Generic.List<global::Animation.Serialization.PD_AtlasItem> tmp3 = obj.atlasItems;
    if(tmp3 != null) {
      global::System.Collections.Generic.List<global::Animation.Serialization.PD_AtlasItem>.Enumerator en = tmp3.GetEnumerator();
      while(en.MoveNext()) {
        global::Animation.Serialization.PD_AtlasItem item = en.Current;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
        // Each item's fields are written inside its own length prefix by the PD_AtlasItem Write,
        // and the item must be non-null.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
        Write(item, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }   
  }
  /// <summary>
  /// Reads width and height and collects tag-3 items, creating the PD_Atlas on the first field when
  /// obj is null and skipping unknown tags.
  /// </summary>
  private static global::Animation.Serialization.PD_Atlas Read(global::Animation.Serialization.PD_Atlas obj, global::ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_Atlas tmp = new global::Animation.Serialization.PD_Atlas();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.width = source.ReadInt32();
          }
          break;
        }
        case 2: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_Atlas tmp = new global::Animation.Serialization.PD_Atlas();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.height = source.ReadInt32();
          }
          break;
        }
        case 3: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_Atlas tmp = new global::Animation.Serialization.PD_Atlas();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            // Existing atlasItems are kept and new items appended after them; otherwise a new list
            // is made and stored on the atlas below.
            global::System.Collections.Generic.List<global::Animation.Serialization.PD_AtlasItem> atlasItems = obj.atlasItems;
            global::System.Collections.Generic.List<global::Animation.Serialization.PD_AtlasItem> prevList = atlasItems;
            if(atlasItems == null) {
              atlasItems = new global::System.Collections.Generic.List<global::Animation.Serialization.PD_AtlasItem>();
            }
            int field = source.FieldNumber;
            do {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Each item is decoded into a new PD_AtlasItem, limited to its own sub-message.
              global::Animation.Serialization.PD_AtlasItem item = Read((global::Animation.Serialization.PD_AtlasItem)null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              atlasItems.Add(item);
            } while(source.TryReadFieldHeader(field));
            prevList = ((object)prevList == (object)atlasItems) ? null : atlasItems;
            if(prevList != null) {
              obj.atlasItems = atlasItems;
            }
          }
          break;
        }
        default: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_Atlas tmp = new global::Animation.Serialization.PD_Atlas();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          source.SkipField();
          break;
        }
      }
    }
    // An atlas with zero sizes and no items reads back as a new, empty PD_Atlas.
    if((object)obj == null) {
      global::Animation.Serialization.PD_Atlas tmp = new global::Animation.Serialization.PD_Atlas();
      global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Writes id as a 16-bit value on field 1 and six int members on fields 2 to 7, all varints and
  /// each skipped when zero. Example: an item with id 3, x 300 and everything else 0 writes 08 03
  /// for id, then header 16 and the two-byte varint AC 02 for 300, six bytes in total.
  /// </summary>
  private static void Write(global::Animation.Serialization.PD_AtlasItem obj, global::ProtoBuf.ProtoWriter dest) {
    if(((object)obj).GetType() != typeof(global::Animation.Serialization.PD_AtlasItem))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Animation.Serialization.PD_AtlasItem), ((object)obj).GetType());
    short tmp = obj.id;
    if(tmp != default(short)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // id goes out through WriteInt16; a negative id is sign-extended and costs ten bytes.
      global::ProtoBuf.ProtoWriter.WriteInt16(tmp, dest);
    }
    int tmp2 = obj.x;
    if(tmp2 != default(int)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
    }
    int tmp3 = obj.y;
    if(tmp3 != default(int)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
    }
    int tmp4 = obj.w;
    if(tmp4 != default(int)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
    }
    int tmp5 = obj.h;
    if(tmp5 != default(int)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
    }
    int tmp6 = obj.realW;
    if(tmp6 != default(int)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
    }
    int tmp7 = obj.realH;
    if(tmp7 != default(int)) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
    }
  }
  /// <summary>
  /// Reads tags 1 to 7 into an item created on the first field when obj is null; tag 1 narrows to
  /// short through ReadInt16 and the rest read as int.
  /// </summary>
  private static global::Animation.Serialization.PD_AtlasItem Read(global::Animation.Serialization.PD_AtlasItem obj, global::ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch(num) {
        case 1: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AtlasItem tmp = new global::Animation.Serialization.PD_AtlasItem();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.id = source.ReadInt16();
          }
          break;
        }
        case 2: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AtlasItem tmp = new global::Animation.Serialization.PD_AtlasItem();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.x = source.ReadInt32();
          }
          break;
        }
        case 3: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AtlasItem tmp = new global::Animation.Serialization.PD_AtlasItem();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.y = source.ReadInt32();
          }
          break;
        }
        case 4: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AtlasItem tmp = new global::Animation.Serialization.PD_AtlasItem();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.w = source.ReadInt32();
          }
          break;
        }
        case 5: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AtlasItem tmp = new global::Animation.Serialization.PD_AtlasItem();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.h = source.ReadInt32();
          }
          break;
        }
        case 6: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AtlasItem tmp = new global::Animation.Serialization.PD_AtlasItem();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            // realW and realH on tags 6 and 7 are read exactly like the other int members; a tag
            // that is absent leaves the member as the new object holds it.
            obj.realW = source.ReadInt32();
          }
          break;
        }
        case 7: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AtlasItem tmp = new global::Animation.Serialization.PD_AtlasItem();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          {
            obj.realH = source.ReadInt32();
          }
          break;
        }
        // Any tag above 7, or 0 after a malformed header, is not matched by a case; ordinary
        // unknown tags are skipped here.
        default: {
          if((object)obj == null) {
            global::Animation.Serialization.PD_AtlasItem tmp = new global::Animation.Serialization.PD_AtlasItem();
            global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
            obj = tmp;
          }
          source.SkipField();
          break;
        }
      }
    }
    // An item whose members are all zero is written as an empty message and comes back here as a
    // new instance.
    if((object)obj == null) {
      global::Animation.Serialization.PD_AtlasItem tmp = new global::Animation.Serialization.PD_AtlasItem();
      global::ProtoBuf.ProtoReader.NoteObject(tmp,source);
      obj = tmp;
    }
    return obj;
  }
  /// <summary>
  /// Maps a type to its index in knownTypes, which is the key later passed to Serialize and
  /// Deserialize; an unlisted type, including a subclass of a listed one, gets -1 because IndexOf
  /// compares the Type objects themselves.
  /// </summary>
  protected override int GetKeyImpl(global::System.Type type) {
    return global::System.Array.IndexOf(knownTypes, type);
  }
  /// <summary>
  /// Position in this array is the key: PD_Anim is 0 and PD_AtlasItem is 7, and the case labels in
  /// Serialize and Deserialize follow the same order, so adding or reordering an entry requires the
  /// same change in both switches.
  /// </summary>
  private static readonly global::System.Type[] knownTypes = new global::System.Type[] {
    typeof(global::Animation.Serialization.PD_Anim),
    typeof(global::Animation.Serialization.PD_AnimCollection),
    typeof(global::Animation.Serialization.PD_AnimFrame),
    typeof(global::Animation.Serialization.PD_AnimFramePart),
    typeof(global::Animation.Serialization.PD_AnimLocator),
    typeof(global::Animation.Serialization.PD_AnimLocator.Pos),
    typeof(global::Animation.Serialization.PD_Atlas),
    typeof(global::Animation.Serialization.PD_AtlasItem)
  };
  /// <summary>
  /// Dispatches by key to the typed Write; value is cast to the type at that index, so a key and
  /// value of different types throw InvalidCastException. A key outside 0 to 7, such as -1 from
  /// GetKeyImpl, returns without writing anything.
  /// </summary>
  protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest) {
    switch(key) {
      default: return;
      case 0: Write((global::Animation.Serialization.PD_Anim)value, dest); return;
      case 1: Write((global::Animation.Serialization.PD_AnimCollection)value, dest); return;
      case 2: Write((global::Animation.Serialization.PD_AnimFrame)value, dest); return;
      case 3: Write((global::Animation.Serialization.PD_AnimFramePart)value, dest); return;
      case 4: Write((global::Animation.Serialization.PD_AnimLocator)value, dest); return;
      case 5: Write((global::Animation.Serialization.PD_AnimLocator.Pos)value, dest); return;
      case 6: Write((global::Animation.Serialization.PD_Atlas)value, dest); return;
      case 7: Write((global::Animation.Serialization.PD_AtlasItem)value, dest); return;
    }
  }
  /// <summary>
  /// Casts value to the type for the key and hands it to Read, so a null value yields a new object
  /// and a non-null one is filled in place and returned. Example: key 5 with a null value returns a
  /// new PD_AnimLocator.Pos built from the stream, while a key outside 0 to 7 returns null without
  /// reading.
  /// </summary>
  protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source) {
    switch(key) {
      default: return null;
      case 0: return Read((global::Animation.Serialization.PD_Anim)value, source);
      case 1: return Read((global::Animation.Serialization.PD_AnimCollection)value, source);
      case 2: return Read((global::Animation.Serialization.PD_AnimFrame)value, source);
      case 3: return Read((global::Animation.Serialization.PD_AnimFramePart)value, source);
      case 4: return Read((global::Animation.Serialization.PD_AnimLocator)value, source);
      case 5: return Read((global::Animation.Serialization.PD_AnimLocator.Pos)value, source);
      case 6: return Read((global::Animation.Serialization.PD_Atlas)value, source);
      case 7: return Read((global::Animation.Serialization.PD_AtlasItem)value, source);
    }
  }
}
