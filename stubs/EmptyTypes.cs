// Stand-in: empty types that src/Unity/VisualScripting/Generated/PropertyProviders names only as
// typeof and generic arguments (Unity Atoms, TMPro, Localization, Addressables, UI, TextCore).

namespace TMPro
{
    /// <summary>
    /// These three alignment types are empty classes here, while TextMesh Pro declares them as
    /// enums, so no alignment values exist.
    /// </summary>
    public class HorizontalAlignmentOptions { }
    /// <summary>
    /// TMP_FontWeightPair is a struct in TextMesh Pro but an empty class here.
    /// </summary>
    public class TMP_Character { }
    public class TMP_FontWeightPair { }
    public class TMP_GlyphPairAdjustmentRecord { }
    public class TMP_SpriteCharacter { }
    public class TMP_SpriteGlyph { }
    public class TMP_Style { }
    public class TextAlignmentOptions { }
    public class VerticalAlignmentOptions { }
    public class TMP_Dropdown
    {
        public class DropdownEvent { }
        public class OptionDataList { }
    }
    public class TMP_InputField
    {
        public class OnChangeEvent { }
        public class SelectionEvent { }
        public class SubmitEvent { }
        public class TextSelectionEvent { }
        public class TouchScreenKeyboardEvent { }
    }
}

namespace UnityAtoms
{
    public class AtomBaseEventReference { }
    public class AtomBaseReference { }
}

namespace UnityAtoms.BaseAtoms
{
    public class AtomBaseVariableBaseEventReference { }
    public class AtomBaseVariableEvent { }
    public class AtomBaseVariableList { }
    public class AtomBaseVariableUnityEvent { }
    public class AtomCollectionReference { }
    public class AtomListReference { }
    public class BoolConstant { }
    public class BoolEvent { }
    public class BoolEventReference { }
    public class BoolPairEvent { }
    public class BoolPairEventReference { }
    public class BoolPairUnityEvent { }
    public class BoolReference { }
    public class BoolUnityEvent { }
    public class BoolValueList { }
    public class BoolVariable { }
    public class Collider2DConstant { }
    public class Collider2DEvent { }
    public class Collider2DEventReference { }
    public class Collider2DPairEvent { }
    public class Collider2DPairEventReference { }
    public class Collider2DPairUnityEvent { }
    public class Collider2DReference { }
    public class Collider2DUnityEvent { }
    public class Collider2DValueList { }
    public class Collider2DVariable { }
    public class ColliderConstant { }
    public class ColliderEvent { }
    public class ColliderEventReference { }
    public class ColliderPairEvent { }
    public class ColliderPairEventReference { }
    public class ColliderPairUnityEvent { }
    public class ColliderReference { }
    public class ColliderUnityEvent { }
    public class ColliderValueList { }
    public class ColliderVariable { }
    public class Collision2DConstant { }
    public class Collision2DEvent { }
    public class Collision2DEventReference { }
    public class Collision2DPairEvent { }
    public class Collision2DPairEventReference { }
    public class Collision2DPairUnityEvent { }
    public class Collision2DReference { }
    public class Collision2DUnityEvent { }
    public class Collision2DValueList { }
    public class Collision2DVariable { }
    public class CollisionConstant { }
    public class CollisionEvent { }
    public class CollisionEventReference { }
    public class CollisionPairEvent { }
    public class CollisionPairEventReference { }
    public class CollisionPairUnityEvent { }
    public class CollisionReference { }
    public class CollisionUnityEvent { }
    public class CollisionValueList { }
    public class CollisionVariable { }
    public class ColorConstant { }
    public class ColorEvent { }
    public class ColorEventReference { }
    public class ColorPairEvent { }
    public class ColorPairEventReference { }
    public class ColorPairUnityEvent { }
    public class ColorReference { }
    public class ColorUnityEvent { }
    public class ColorValueList { }
    public class ColorVariable { }
    public class DoubleConstant { }
    public class DoubleEvent { }
    public class DoubleEventReference { }
    public class DoublePairEvent { }
    public class DoublePairEventReference { }
    public class DoublePairUnityEvent { }
    public class DoubleReference { }
    public class DoubleUnityEvent { }
    public class DoubleValueList { }
    public class DoubleVariable { }
    public class FloatConstant { }
    public class FloatEvent { }
    public class FloatEventReference { }
    public class FloatPairEvent { }
    public class FloatPairEventReference { }
    public class FloatPairUnityEvent { }
    public class FloatUnityEvent { }
    public class FloatValueList { }
    public class FloatVariable { }
    public class GameObjectConstant { }
    public class GameObjectEvent { }
    public class GameObjectEventReference { }
    public class GameObjectPairEvent { }
    public class GameObjectPairEventReference { }
    public class GameObjectPairUnityEvent { }
    public class GameObjectReference { }
    public class GameObjectUnityEvent { }
    public class GameObjectValueList { }
    public class GameObjectVariable { }
    public class IntConstant { }
    public class IntEvent { }
    public class IntEventReference { }
    public class IntPairEvent { }
    public class IntPairEventReference { }
    public class IntPairUnityEvent { }
    public class IntReference { }
    public class IntUnityEvent { }
    public class IntValueList { }
    public class IntVariable { }
    public class QuaternionConstant { }
    public class QuaternionEvent { }
    public class QuaternionEventReference { }
    public class QuaternionPairEvent { }
    public class QuaternionPairEventReference { }
    public class QuaternionPairUnityEvent { }
    public class QuaternionReference { }
    public class QuaternionUnityEvent { }
    public class QuaternionValueList { }
    public class QuaternionVariable { }
    public class StringConstant { }
    public class StringEvent { }
    public class StringEventReference { }
    public class StringPairEvent { }
    public class StringPairEventReference { }
    public class StringPairUnityEvent { }
    public class StringReference { }
    public class StringReferenceAtomBaseVariableDictionary { }
    public class StringUnityEvent { }
    public class StringValueList { }
    public class StringVariable { }
    public class Vector2Constant { }
    public class Vector2Event { }
    public class Vector2EventReference { }
    public class Vector2PairEvent { }
    public class Vector2PairEventReference { }
    public class Vector2PairUnityEvent { }
    public class Vector2Reference { }
    public class Vector2UnityEvent { }
    public class Vector2ValueList { }
    public class Vector2Variable { }
    public class Vector3Constant { }
    public class Vector3Event { }
    public class Vector3EventReference { }
    public class Vector3PairEvent { }
    public class Vector3PairEventReference { }
    public class Vector3PairUnityEvent { }
    public class Vector3Reference { }
    public class Vector3UnityEvent { }
    public class Vector3ValueList { }
    public class Vector3Variable { }
    public class VoidBaseEventReference { }
    public class VoidEvent { }
    public class VoidUnityEvent { }
}

namespace UnityAtoms.SceneMgmt
{
    public class SceneField { }
    public class SceneFieldConstant { }
    public class SceneFieldEvent { }
    public class SceneFieldEventReference { }
    public class SceneFieldPairEvent { }
    public class SceneFieldPairEventReference { }
    public class SceneFieldPairUnityEvent { }
    public class SceneFieldReference { }
    public class SceneFieldSceneFieldUnityEvent { }
    public class SceneFieldUnityEvent { }
    public class SceneFieldValueList { }
    public class SceneFieldVariable { }
}

namespace UnityEngine
{
    public partial class ParticleSystem
    {
        /// <summary>
        /// Unity declares MinMaxCurve and MinMaxGradient as structs. Here they are empty classes,
        /// so their default is null, not a value.
        /// </summary>
        public class MinMaxCurve { }
        public class MinMaxGradient { }
    }
}

namespace UnityEngine.AddressableAssets
{
    public class AssetLabelReference { }
    public class AssetReference { }
    public class AssetReferenceAtlasedSprite { }
    public class AssetReferenceGameObject { }
    public class AssetReferenceSprite { }
    public class AssetReferenceTexture { }
    public class AssetReferenceTexture2D { }
    public class AssetReferenceTexture3D { }
}

namespace UnityEngine.AddressableAssets.Initialization
{
    public class CacheInitializationData { }
}

namespace UnityEngine.EventSystems
{
    public class EventTrigger
    {
        /// <summary>
        /// Unity's TriggerEvent is a UnityEvent taking BaseEventData; this one has no listeners and
        /// no Invoke.
        /// </summary>
        public class TriggerEvent { }
    }
}

namespace UnityEngine.Localization
{
    /// <summary>
    /// LocaleIdentifier is a struct in Unity Localization but an empty class here.
    /// </summary>
    public class LocaleIdentifier { }
    public class LocalizedAssetTable { }
    public class LocalizedString { }
    public class LocalizedStringTable { }
}

namespace UnityEngine.Localization.Events
{
    public class UnityEventAudioClip { }
    public class UnityEventGameObject { }
    public class UnityEventSprite { }
    public class UnityEventString { }
    public class UnityEventTexture { }
}

namespace UnityEngine.Localization.Metadata
{
    public class PlatformOverride { }
}

namespace UnityEngine.Localization.PropertyVariants.TrackedProperties
{
    public class LocalizedStringProperty { }
}

namespace UnityEngine.Localization.Pseudo
{
    public class CharacterSubstitutor { }
    public class Expander { }
}

namespace UnityEngine.Localization.Settings
{
}

namespace UnityEngine.Localization.SmartFormat
{
    public class SmartFormatter { }
}

namespace UnityEngine.Localization.SmartFormat.Extensions
{
    public class GlobalVariablesSource { }
    public class PersistentVariablesSource { }
    public class TimeFormatter { }
}

namespace UnityEngine.ResourceManagement.Util
{
    public class SerializedType { }
}

namespace UnityEngine.TextCore
{
    public class Glyph { }
    /// <summary>
    /// GlyphMetrics and GlyphRect are structs in TextCore but empty classes here.
    /// </summary>
    public class GlyphMetrics { }
    public class GlyphRect { }
}

namespace UnityEngine.UI
{
    public class AnimationTriggers { }
    /// <summary>
    /// ColorBlock, Navigation and SpriteState are structs in Unity UI but empty classes here.
    /// </summary>
    public class ColorBlock { }
    public class FontData { }
    public class Navigation { }
    public class SpriteState { }
    public partial class Dropdown
    {
        public class DropdownEvent { }
        public class OptionDataList { }
    }
    public partial class InputField
    {
        public class OnChangeEvent { }
        public class SubmitEvent { }
    }
    /// <summary>
    /// Unity's MaskableGraphic is an abstract Graphic, and ScrollRect, Scrollbar and Slider are
    /// components. Here all four are plain classes with nothing but their nested event type.
    /// </summary>
    public class MaskableGraphic
    {
        public class CullStateChangedEvent { }
    }
    public class ScrollRect
    {
        public class ScrollRectEvent { }
    }
    public class Scrollbar
    {
        public class ScrollEvent { }
    }
    public class Slider
    {
        public class SliderEvent { }
    }
    public partial class Toggle
    {
        public class ToggleEvent { }
    }
}
