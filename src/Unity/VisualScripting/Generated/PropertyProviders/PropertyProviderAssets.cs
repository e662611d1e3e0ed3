/*
 * Ties each listed Unity Atoms type to a property provider class that the visual scripting editor
 * can find by value type. Every class is an empty, closed subclass of
 * SerializedPropertyProvider<T>, so all behaviour comes from that base and the classes differ only
 * in T. Each class also repeats T as the typeof argument of its attribute. Reflection reads the
 * attribute, while the inherited code works on the generic argument, so the two must always name
 * the same type. The classes share no state and need no call order, and the language gives their
 * order in the file no meaning.
 */
namespace Unity.VisualScripting.Generated.PropertyProviders
{
    /// <summary>
    /// AtomListReference sorts first because A precedes B, so it comes ahead of every Bool entry;
    /// after it, each value type gets its own run of entries. Class names follow one rule:
    /// PropertyProvider_ plus the full type name with each dot turned into an underscore, so
    /// UnityAtoms.BaseAtoms.AtomListReference becomes
    /// PropertyProvider_UnityAtoms_BaseAtoms_AtomListReference. Under that rule, two distinct full
    /// names give two distinct class names, unless one name already has an underscore where the
    /// other has a dot.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.AtomListReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_AtomListReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.AtomListReference>
    {
        
    }

    /// <summary>
    /// The Bool group shows the ten kinds a full group holds, in ordinal order of suffix: Constant,
    /// Event, EventReference, PairEvent, PairEventReference, PairUnityEvent, Reference, UnityEvent,
    /// ValueList, Variable. Adding a kind means one more six-line class per group, with the suffix
    /// changed in three places: the typeof argument, the class name and the generic argument.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.BoolConstant))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_BoolConstant : SerializedPropertyProvider<UnityAtoms.BaseAtoms.BoolConstant>
    {
        
    }

    /// <summary>
    /// Event, like every kind below, keeps the same pattern as BoolConstant: only the suffix after
    /// Bool changes, and it changes identically in the attribute and in the base class.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.BoolEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_BoolEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.BoolEvent>
    {
        
    }

    /// <summary>
    /// EventReference sorts right after Event because Event is its prefix. It comes before
    /// PairEvent because E precedes P.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.BoolEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_BoolEventReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.BoolEventReference>
    {
        
    }

    /// <summary>
    /// The three Pair kinds form a run of their own because they share the Pair prefix. Within any
    /// run, the shorter name comes first when it is a prefix of the longer one, so PairEvent
    /// precedes PairEventReference.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.BoolPairEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_BoolPairEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.BoolPairEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.BoolPairEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_BoolPairEventReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.BoolPairEventReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.BoolPairUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_BoolPairUnityEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.BoolPairUnityEvent>
    {
        
    }

    /// <summary>
    /// Reference follows the whole Pair run because P precedes R. It is a separate type from
    /// EventReference and gets its own provider.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.BoolReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_BoolReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.BoolReference>
    {
        
    }

    /// <summary>
    /// UnityEvent follows Reference because R precedes U, and the two Unity kinds stay apart since
    /// PairUnityEvent sorts under P.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.BoolUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_BoolUnityEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.BoolUnityEvent>
    {
        
    }

    /// <summary>
    /// ValueList precedes Variable: both start with Va, and at the third character l precedes r.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.BoolValueList))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_BoolValueList : SerializedPropertyProvider<UnityAtoms.BaseAtoms.BoolValueList>
    {
        
    }

    /// <summary>
    /// Variable closes each full group of ten, so a new Bool kind that sorts after Variable would
    /// go here, before the first Collider2D entry.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.BoolVariable))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_BoolVariable : SerializedPropertyProvider<UnityAtoms.BaseAtoms.BoolVariable>
    {
        
    }

    /// <summary>
    /// All Collider2D entries come before all Collider entries under ordinal sorting. After the
    /// shared eight characters Collider, the ninth character is the digit 2 (code 0x32) on one side
    /// and the C of Constant (code 0x43) on the other, and the digit is lower. Because every
    /// Collider2D name has the digit at that position, the whole 2D group moves ahead, not just
    /// Collider2DConstant.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collider2DConstant))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collider2DConstant : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collider2DConstant>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collider2DEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collider2DEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collider2DEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collider2DEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collider2DEventReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collider2DEventReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collider2DPairEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collider2DPairEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collider2DPairEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collider2DPairEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collider2DPairEventReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collider2DPairEventReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collider2DPairUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collider2DPairUnityEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collider2DPairUnityEvent>
    {
        
    }

    /// <summary>
    /// The empty body means no member of the base is overridden. A member added here would change
    /// the provider for Collider2DReference only, since each value type has its own closed class
    /// and no other class derives from this one.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collider2DReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collider2DReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collider2DReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collider2DUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collider2DUnityEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collider2DUnityEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collider2DValueList))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collider2DValueList : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collider2DValueList>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collider2DVariable))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collider2DVariable : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collider2DVariable>
    {
        
    }

    /// <summary>
    /// The Collider entries follow all Collider2D ones, and Constant starts the same ten-kind cycle
    /// again. Collider and Collision share Colli and split at the sixth character, where d precedes
    /// s, so both collider groups come before both collision groups.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColliderConstant))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColliderConstant : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColliderConstant>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColliderEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColliderEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColliderEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColliderEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColliderEventReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColliderEventReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColliderPairEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColliderPairEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColliderPairEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColliderPairEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColliderPairEventReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColliderPairEventReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColliderPairUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColliderPairUnityEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColliderPairUnityEvent>
    {
        
    }

    /// <summary>
    /// No class declares a constructor, so the language gives each one a public parameterless
    /// constructor. Code that creates providers from a Type alone, with no arguments, can therefore
    /// create any of these classes.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColliderReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColliderReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColliderReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColliderUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColliderUnityEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColliderUnityEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColliderValueList))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColliderValueList : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColliderValueList>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColliderVariable))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColliderVariable : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColliderVariable>
    {
        
    }

    /// <summary>
    /// Collision2D entries precede Collision entries for the same reason as the collider groups: at
    /// the ninth character, the digit 2 sorts below the C of Constant.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collision2DConstant))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collision2DConstant : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collision2DConstant>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collision2DEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collision2DEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collision2DEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collision2DEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collision2DEventReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collision2DEventReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collision2DPairEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collision2DPairEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collision2DPairEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collision2DPairEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collision2DPairEventReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collision2DPairEventReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collision2DPairUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collision2DPairUnityEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collision2DPairUnityEvent>
    {
        
    }

    /// <summary>
    /// If the typeof argument here named CollisionReference while the generic argument stayed
    /// Collision2DReference, the attribute would advertise one type while the inherited code worked
    /// on another. Both names, and the class name, must change together.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collision2DReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collision2DReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collision2DReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collision2DUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collision2DUnityEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collision2DUnityEvent>
    {
        
    }

    /// <summary>
    /// Nothing in one class refers to another class in this file, so each class compiles on its own
    /// no matter which neighbours are present.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collision2DValueList))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collision2DValueList : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collision2DValueList>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.Collision2DVariable))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_Collision2DVariable : SerializedPropertyProvider<UnityAtoms.BaseAtoms.Collision2DVariable>
    {
        
    }

    /// <summary>
    /// The Collision group comes last among the four physics groups. It repeats the same ten kinds,
    /// from CollisionConstant through CollisionVariable.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.CollisionConstant))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_CollisionConstant : SerializedPropertyProvider<UnityAtoms.BaseAtoms.CollisionConstant>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.CollisionEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_CollisionEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.CollisionEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.CollisionEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_CollisionEventReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.CollisionEventReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.CollisionPairEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_CollisionPairEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.CollisionPairEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.CollisionPairEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_CollisionPairEventReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.CollisionPairEventReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.CollisionPairUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_CollisionPairUnityEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.CollisionPairUnityEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.CollisionReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_CollisionReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.CollisionReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.CollisionUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_CollisionUnityEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.CollisionUnityEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.CollisionValueList))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_CollisionValueList : SerializedPropertyProvider<UnityAtoms.BaseAtoms.CollisionValueList>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.CollisionVariable))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_CollisionVariable : SerializedPropertyProvider<UnityAtoms.BaseAtoms.CollisionVariable>
    {
        
    }

    /// <summary>
    /// Color follows Collision because Coll and Colo differ at the fourth character, where l
    /// precedes o. Color shares no prefix with the physics types beyond Col.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColorConstant))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColorConstant : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColorConstant>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColorEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColorEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColorEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColorEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColorEventReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColorEventReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColorPairEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColorPairEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColorPairEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColorPairEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColorPairEventReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColorPairEventReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColorPairUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColorPairUnityEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColorPairUnityEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColorReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColorReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColorReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColorUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColorUnityEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColorUnityEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColorValueList))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColorValueList : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColorValueList>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.ColorVariable))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_ColorVariable : SerializedPropertyProvider<UnityAtoms.BaseAtoms.ColorVariable>
    {
        
    }

    /// <summary>
    /// Double follows every Col-prefixed group because C precedes D. Its ten kinds repeat the Bool
    /// pattern exactly.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.DoubleConstant))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_DoubleConstant : SerializedPropertyProvider<UnityAtoms.BaseAtoms.DoubleConstant>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.DoubleEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_DoubleEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.DoubleEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.DoubleEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_DoubleEventReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.DoubleEventReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.DoublePairEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_DoublePairEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.DoublePairEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.DoublePairEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_DoublePairEventReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.DoublePairEventReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.DoublePairUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_DoublePairUnityEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.DoublePairUnityEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.DoubleReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_DoubleReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.DoubleReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.DoubleUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_DoubleUnityEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.DoubleUnityEvent>
    {
        
    }

    /// <summary>
    /// As in every full group, ValueList and Variable sit last, because V is the highest initial
    /// letter among the ten kinds.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.DoubleValueList))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_DoubleValueList : SerializedPropertyProvider<UnityAtoms.BaseAtoms.DoubleValueList>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.DoubleVariable))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_DoubleVariable : SerializedPropertyProvider<UnityAtoms.BaseAtoms.DoubleVariable>
    {
        
    }

    /// <summary>
    /// Float follows Double because D precedes F. Its entries use the same suffix order as every
    /// other value type.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.FloatConstant))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_FloatConstant : SerializedPropertyProvider<UnityAtoms.BaseAtoms.FloatConstant>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.FloatEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_FloatEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.FloatEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.FloatEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_FloatEventReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.FloatEventReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.FloatPairEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_FloatPairEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.FloatPairEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.FloatPairEventReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_FloatPairEventReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.FloatPairEventReference>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.FloatPairUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_FloatPairUnityEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.FloatPairUnityEvent>
    {
        
    }

    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.FloatReference))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_FloatReference : SerializedPropertyProvider<UnityAtoms.BaseAtoms.FloatReference>
    {
        
    }

    /// <summary>
    /// FloatUnityEvent is the last entry and the namespace closes after it, so a provider for a
    /// type that sorts after FloatUnityEvent goes here to keep the ordinal order.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityAtoms.BaseAtoms.FloatUnityEvent))]
    public class PropertyProvider_UnityAtoms_BaseAtoms_FloatUnityEvent : SerializedPropertyProvider<UnityAtoms.BaseAtoms.FloatUnityEvent>
    {
        
    }
}
