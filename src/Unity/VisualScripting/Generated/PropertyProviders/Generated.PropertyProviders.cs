/*
 * Binds each listed UnityAtoms type to Unity Visual Scripting's generic
 * SerializedPropertyProvider<T> by declaring one concrete, non-generic subclass per type. Every
 * class follows one pattern: a SerializedPropertyProvider attribute whose typeof argument names
 * the target type, a base class closed over that same type, and an empty public constructor. No
 * class adds fields, methods or state, so all behavior comes from the base class, and nothing is
 * shared between classes or depends on call order. The classes sit in ordinal order of the
 * target's full name, with BaseAtoms types before SceneMgmt types.
 */
namespace Unity.VisualScripting.Generated.PropertyProviders
{

    /// <summary>
    /// The attribute's typeof argument and the base class's generic argument name the same type
    /// here and in every class below. An edit that changes one must change the other, or the
    /// attribute would advertise a type the base class is not built for. The typeof argument is
    /// stored in the assembly's metadata as a Type value, so the type-to-provider pairing can be
    /// read through reflection without walking base classes.
    /// </summary>
    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.FloatValueList))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_FloatValueList : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.FloatValueList>
    {
        /// <summary>
        /// This is the same public parameterless constructor C# would supply if it were omitted.
        /// Before the empty body runs, the implicit base() call runs the base class constructor, so
        /// the base must keep an accessible parameterless constructor. Removing this line changes
        /// nothing unless another constructor is added. In that case C# stops supplying the
        /// default, and a public parameterless one would have to be written again.
        /// </summary>
        public PropertyProvider_UnityAtoms_BaseAtoms_FloatValueList()
        {
        }
    }

    /// <summary>
    /// The Float group has only two entries, FloatValueList and FloatVariable. The GameObject, Int,
    /// Quaternion, String, Vector2, Vector3 and SceneField groups also list Constant, Event,
    /// Reference and UnityEvent forms. A Float type with no entry here gets no provider from this
    /// file.
    /// </summary>
    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.FloatVariable))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_FloatVariable : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.FloatVariable>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_FloatVariable()
        {
        }
    }

    /// <summary>
    /// The GameObject group has ten entries: Constant, Event, EventReference, PairEvent,
    /// PairEventReference, PairUnityEvent, Reference, UnityEvent, ValueList and Variable. The Int,
    /// Quaternion, Vector2 and Vector3 groups repeat exactly these ten suffixes in the same order,
    /// so comparing one group with another is a quick way to check an edit.
    /// </summary>
    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.GameObjectConstant))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_GameObjectConstant : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.GameObjectConstant>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_GameObjectConstant()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.GameObjectEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_GameObjectEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.GameObjectEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_GameObjectEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.GameObjectEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_GameObjectEventReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.GameObjectEventReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_GameObjectEventReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.GameObjectPairEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_GameObjectPairEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.GameObjectPairEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_GameObjectPairEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.GameObjectPairEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_GameObjectPairEventReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.GameObjectPairEventReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_GameObjectPairEventReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.GameObjectPairUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_GameObjectPairUnityEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.GameObjectPairUnityEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_GameObjectPairUnityEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.GameObjectReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_GameObjectReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.GameObjectReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_GameObjectReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.GameObjectUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_GameObjectUnityEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.GameObjectUnityEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_GameObjectUnityEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.GameObjectValueList))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_GameObjectValueList : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.GameObjectValueList>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_GameObjectValueList()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.GameObjectVariable))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_GameObjectVariable : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.GameObjectVariable>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_GameObjectVariable()
        {
        }
    }

    /// <summary>
    /// The Int group uses the same ten suffixes as the GameObject group. Ordinal sorting puts
    /// IntConstant before IntEvent and IntPairEvent before IntReference, because C sorts before E
    /// and P before R.
    /// </summary>
    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.IntConstant))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_IntConstant : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.IntConstant>
    {
        /// <summary>
        /// As in every class here, the constructor name must equal the class name, so renaming the
        /// class means renaming this line too. A copied block therefore needs four edits: the
        /// typeof argument, the class name, the base's generic argument and this constructor name.
        /// </summary>
        public PropertyProvider_UnityAtoms_BaseAtoms_IntConstant()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.IntEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_IntEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.IntEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_IntEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.IntEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_IntEventReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.IntEventReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_IntEventReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.IntPairEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_IntPairEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.IntPairEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_IntPairEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.IntPairEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_IntPairEventReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.IntPairEventReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_IntPairEventReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.IntPairUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_IntPairUnityEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.IntPairUnityEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_IntPairUnityEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.IntReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_IntReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.IntReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_IntReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.IntUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_IntUnityEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.IntUnityEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_IntUnityEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.IntValueList))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_IntValueList : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.IntValueList>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_IntValueList()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.IntVariable))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_IntVariable : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.IntVariable>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_IntVariable()
        {
        }
    }

    /// <summary>
    /// The Quaternion group follows the same ten-suffix pattern. Compared with the Int block, only
    /// the element name in the two type references, the class name and the constructor name differ.
    /// </summary>
    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.QuaternionConstant))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_QuaternionConstant : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.QuaternionConstant>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_QuaternionConstant()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.QuaternionEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_QuaternionEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.QuaternionEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_QuaternionEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.QuaternionEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_QuaternionEventReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.QuaternionEventReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_QuaternionEventReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.QuaternionPairEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_QuaternionPairEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.QuaternionPairEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_QuaternionPairEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.QuaternionPairEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_QuaternionPairEventReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.QuaternionPairEventReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_QuaternionPairEventReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.QuaternionPairUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_QuaternionPairUnityEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.QuaternionPairUnityEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_QuaternionPairUnityEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.QuaternionReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_QuaternionReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.QuaternionReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_QuaternionReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.QuaternionUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_QuaternionUnityEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.QuaternionUnityEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_QuaternionUnityEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.QuaternionValueList))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_QuaternionValueList : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.QuaternionValueList>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_QuaternionValueList()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.QuaternionVariable))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_QuaternionVariable : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.QuaternionVariable>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_QuaternionVariable()
        {
        }
    }

    /// <summary>
    /// The String group has eleven entries, one more than the other ten-suffix groups. The extra
    /// one is StringReferenceAtomBaseVariableDictionary, which sits between StringReference and
    /// StringUnityEvent.
    /// </summary>
    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.StringConstant))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_StringConstant : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.StringConstant>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_StringConstant()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.StringEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_StringEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.StringEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_StringEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.StringEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_StringEventReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.StringEventReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_StringEventReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.StringPairEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_StringPairEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.StringPairEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_StringPairEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.StringPairEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_StringPairEventReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.StringPairEventReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_StringPairEventReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.StringPairUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_StringPairUnityEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.StringPairUnityEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_StringPairUnityEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.StringReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_StringReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.StringReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_StringReference()
        {
        }
    }

    /// <summary>
    /// This type is registered like the others even though its name does not end in one of the
    /// usual suffixes. Ordinal comparison places it after StringReference, whose name it extends,
    /// and before StringUnityEvent.
    /// </summary>
    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.StringReferenceAtomBaseVariableDictionary))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_StringReferenceAtomBaseVariableDictionary : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.StringReferenceAtomBaseVariableDictionary>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_StringReferenceAtomBaseVariableDictionary()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.StringUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_StringUnityEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.StringUnityEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_StringUnityEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.StringValueList))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_StringValueList : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.StringValueList>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_StringValueList()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.StringVariable))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_StringVariable : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.StringVariable>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_StringVariable()
        {
        }
    }

    /// <summary>
    /// The Vector2 and Vector3 groups each follow the ten-suffix pattern. In ordinal order 2 sorts
    /// before 3, so Vector2 types come before Vector3 types. Both come before Void types because e
    /// sorts before o.
    /// </summary>
    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector2Constant))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector2Constant : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector2Constant>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector2Constant()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector2Event))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector2Event : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector2Event>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector2Event()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector2EventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector2EventReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector2EventReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector2EventReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector2PairEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector2PairEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector2PairEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector2PairEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector2PairEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector2PairEventReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector2PairEventReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector2PairEventReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector2PairUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector2PairUnityEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector2PairUnityEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector2PairUnityEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector2Reference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector2Reference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector2Reference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector2Reference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector2UnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector2UnityEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector2UnityEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector2UnityEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector2ValueList))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector2ValueList : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector2ValueList>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector2ValueList()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector2Variable))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector2Variable : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector2Variable>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector2Variable()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector3Constant))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector3Constant : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector3Constant>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector3Constant()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector3Event))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector3Event : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector3Event>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector3Event()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector3EventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector3EventReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector3EventReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector3EventReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector3PairEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector3PairEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector3PairEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector3PairEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector3PairEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector3PairEventReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector3PairEventReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector3PairEventReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector3PairUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector3PairUnityEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector3PairUnityEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector3PairUnityEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector3Reference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector3Reference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector3Reference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector3Reference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector3UnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector3UnityEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector3UnityEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector3UnityEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector3ValueList))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector3ValueList : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector3ValueList>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector3ValueList()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.Vector3Variable))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Vector3Variable : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.Vector3Variable>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_Vector3Variable()
        {
        }
    }

    /// <summary>
    /// The Void group has three entries: VoidBaseEventReference, VoidEvent and VoidUnityEvent. It
    /// has no Constant, Pair, Reference, ValueList or Variable forms. Its event reference type
    /// carries Base in its name where the other groups use plain EventReference. The attribute and
    /// base argument still name the same type.
    /// </summary>
    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.VoidBaseEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_VoidBaseEventReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.VoidBaseEventReference>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_VoidBaseEventReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.VoidEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_VoidEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.VoidEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_VoidEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.BaseAtoms.VoidUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_VoidUnityEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.VoidUnityEvent>
    {
        public PropertyProvider_UnityAtoms_BaseAtoms_VoidUnityEvent()
        {
        }
    }

    /// <summary>
    /// From here on the targets live in UnityAtoms.SceneMgmt rather than UnityAtoms.BaseAtoms, and
    /// the class names carry SceneMgmt in place of BaseAtoms. SceneField is the one target in this
    /// file whose name has no suffix after the element name. It still goes through the same
    /// attribute, base and constructor pattern.
    /// </summary>
    [SerializedPropertyProvider(typeof(global::UnityAtoms.SceneMgmt.SceneField))]
    public class PropertyProvider_UnityAtoms_SceneMgmt_SceneField : SerializedPropertyProvider<global::UnityAtoms.SceneMgmt.SceneField>
    {
        public PropertyProvider_UnityAtoms_SceneMgmt_SceneField()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.SceneMgmt.SceneFieldConstant))]
    public class PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldConstant : SerializedPropertyProvider<global::UnityAtoms.SceneMgmt.SceneFieldConstant>
    {
        public PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldConstant()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.SceneMgmt.SceneFieldEvent))]
    public class PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldEvent : SerializedPropertyProvider<global::UnityAtoms.SceneMgmt.SceneFieldEvent>
    {
        public PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.SceneMgmt.SceneFieldEventReference))]
    public class PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldEventReference : SerializedPropertyProvider<global::UnityAtoms.SceneMgmt.SceneFieldEventReference>
    {
        public PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldEventReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.SceneMgmt.SceneFieldPairEvent))]
    public class PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldPairEvent : SerializedPropertyProvider<global::UnityAtoms.SceneMgmt.SceneFieldPairEvent>
    {
        public PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldPairEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.SceneMgmt.SceneFieldPairEventReference))]
    public class PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldPairEventReference : SerializedPropertyProvider<global::UnityAtoms.SceneMgmt.SceneFieldPairEventReference>
    {
        public PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldPairEventReference()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.SceneMgmt.SceneFieldPairUnityEvent))]
    public class PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldPairUnityEvent : SerializedPropertyProvider<global::UnityAtoms.SceneMgmt.SceneFieldPairUnityEvent>
    {
        public PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldPairUnityEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.SceneMgmt.SceneFieldReference))]
    public class PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldReference : SerializedPropertyProvider<global::UnityAtoms.SceneMgmt.SceneFieldReference>
    {
        public PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldReference()
        {
        }
    }

    /// <summary>
    /// This group lists both SceneFieldPairUnityEvent above and SceneFieldSceneFieldUnityEvent
    /// here, giving twelve entries, two more than the ten-suffix groups. Ordinal order puts
    /// SceneFieldReference first, then SceneFieldSceneFieldUnityEvent, then SceneFieldUnityEvent.
    /// </summary>
    [SerializedPropertyProvider(typeof(global::UnityAtoms.SceneMgmt.SceneFieldSceneFieldUnityEvent))]
    public class PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldSceneFieldUnityEvent : SerializedPropertyProvider<global::UnityAtoms.SceneMgmt.SceneFieldSceneFieldUnityEvent>
    {
        public PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldSceneFieldUnityEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.SceneMgmt.SceneFieldUnityEvent))]
    public class PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldUnityEvent : SerializedPropertyProvider<global::UnityAtoms.SceneMgmt.SceneFieldUnityEvent>
    {
        public PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldUnityEvent()
        {
        }
    }

    [SerializedPropertyProvider(typeof(global::UnityAtoms.SceneMgmt.SceneFieldValueList))]
    public class PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldValueList : SerializedPropertyProvider<global::UnityAtoms.SceneMgmt.SceneFieldValueList>
    {
        public PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldValueList()
        {
        }
    }

    /// <summary>
    /// This is the last entry. A new target goes in at its ordinal position. A second class for a
    /// target already listed would get the same derived class name in the same namespace, so the
    /// compiler rejects the duplicate before two providers can claim one type.
    /// </summary>
    [SerializedPropertyProvider(typeof(global::UnityAtoms.SceneMgmt.SceneFieldVariable))]
    public class PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldVariable : SerializedPropertyProvider<global::UnityAtoms.SceneMgmt.SceneFieldVariable>
    {
        public PropertyProvider_UnityAtoms_SceneMgmt_SceneFieldVariable()
        {
        }
    }

}
