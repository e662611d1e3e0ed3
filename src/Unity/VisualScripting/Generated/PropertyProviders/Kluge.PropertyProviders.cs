/*
 * Registers serialized property providers for a fixed list of Addressables, Localization,
 * particle, TextCore and UI types. Each class is an empty subclass of
 * SerializedPropertyProvider<T>, so all of its behaviour comes from that base. Its
 * SerializedPropertyProvider attribute names the same T, which ties the provider to that type.
 * Class names follow the type's full name with every dot turned into an underscore, including the
 * dot before a nested type, which keeps them distinct within this namespace. To support another
 * type, add one more attribute-and-subclass pair in the same shape.
 */
using Unity.VisualScripting;
using UnityEngine;

namespace Unity.VisualScripting.Generated.PropertyProviders
{
    /// <summary>
    /// The typeof argument and the generic argument must name the same type, or the attribute
    /// registers this provider for a type its base was not built for. This entry and the next seven
    /// refer to UnityEngine.AddressableAssets types, so the file compiles only while that assembly
    /// is referenced.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.AddressableAssets.AssetLabelReference))]
    public class PropertyProvider_UnityEngine_AddressableAssets_AssetLabelReference : SerializedPropertyProvider<UnityEngine.AddressableAssets.AssetLabelReference> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.AddressableAssets.AssetReference))]
    public class PropertyProvider_UnityEngine_AddressableAssets_AssetReference : SerializedPropertyProvider<UnityEngine.AddressableAssets.AssetReference> {}
    
    /// <summary>
    /// Each AssetReference subtype gets its own registration and class, separate from the
    /// AssetReference entry above.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.AddressableAssets.AssetReferenceAtlasedSprite))]
    public class PropertyProvider_UnityEngine_AddressableAssets_AssetReferenceAtlasedSprite : SerializedPropertyProvider<UnityEngine.AddressableAssets.AssetReferenceAtlasedSprite> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.AddressableAssets.AssetReferenceGameObject))]
    public class PropertyProvider_UnityEngine_AddressableAssets_AssetReferenceGameObject : SerializedPropertyProvider<UnityEngine.AddressableAssets.AssetReferenceGameObject> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.AddressableAssets.AssetReferenceSprite))]
    public class PropertyProvider_UnityEngine_AddressableAssets_AssetReferenceSprite : SerializedPropertyProvider<UnityEngine.AddressableAssets.AssetReferenceSprite> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.AddressableAssets.AssetReferenceTexture))]
    public class PropertyProvider_UnityEngine_AddressableAssets_AssetReferenceTexture : SerializedPropertyProvider<UnityEngine.AddressableAssets.AssetReferenceTexture> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.AddressableAssets.AssetReferenceTexture2D))]
    public class PropertyProvider_UnityEngine_AddressableAssets_AssetReferenceTexture2D : SerializedPropertyProvider<UnityEngine.AddressableAssets.AssetReferenceTexture2D> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.AddressableAssets.AssetReferenceTexture3D))]
    public class PropertyProvider_UnityEngine_AddressableAssets_AssetReferenceTexture3D : SerializedPropertyProvider<UnityEngine.AddressableAssets.AssetReferenceTexture3D> {}
    
    /// <summary>
    /// CacheInitializationData lives one namespace deeper, in Initialization, which the class name
    /// carries as an extra segment.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.AddressableAssets.Initialization.CacheInitializationData))]
    public class PropertyProvider_UnityEngine_AddressableAssets_Initialization_CacheInitializationData : SerializedPropertyProvider<UnityEngine.AddressableAssets.Initialization.CacheInitializationData> {}
    
    /// <summary>
    /// TriggerEvent is nested in EventTrigger, and that nesting is written with an underscore just
    /// like a namespace dot.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.EventSystems.EventTrigger.TriggerEvent))]
    public class PropertyProvider_UnityEngine_EventSystems_EventTrigger_TriggerEvent : SerializedPropertyProvider<UnityEngine.EventSystems.EventTrigger.TriggerEvent> {}
    
    /// <summary>
    /// UnityEvent is concrete, while UnityEventBase on the next entry is abstract. Both are
    /// registered, so a value declared as either type has a matching provider.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.Events.UnityEvent))]
    public class PropertyProvider_UnityEngine_Events_UnityEvent : SerializedPropertyProvider<UnityEngine.Events.UnityEvent> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.Events.UnityEventBase))]
    public class PropertyProvider_UnityEngine_Events_UnityEventBase : SerializedPropertyProvider<UnityEngine.Events.UnityEventBase> {}
    
    /// <summary>
    /// The Localization entries from here through SmartFormatter need the UnityEngine.Localization
    /// assembly. These five are its typed events for audio clips, game objects, sprites, strings
    /// and textures, each registered separately.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.Localization.Events.UnityEventAudioClip))]
    public class PropertyProvider_UnityEngine_Localization_Events_UnityEventAudioClip : SerializedPropertyProvider<UnityEngine.Localization.Events.UnityEventAudioClip> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.Localization.Events.UnityEventGameObject))]
    public class PropertyProvider_UnityEngine_Localization_Events_UnityEventGameObject : SerializedPropertyProvider<UnityEngine.Localization.Events.UnityEventGameObject> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.Localization.Events.UnityEventSprite))]
    public class PropertyProvider_UnityEngine_Localization_Events_UnityEventSprite : SerializedPropertyProvider<UnityEngine.Localization.Events.UnityEventSprite> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.Localization.Events.UnityEventString))]
    public class PropertyProvider_UnityEngine_Localization_Events_UnityEventString : SerializedPropertyProvider<UnityEngine.Localization.Events.UnityEventString> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.Localization.Events.UnityEventTexture))]
    public class PropertyProvider_UnityEngine_Localization_Events_UnityEventTexture : SerializedPropertyProvider<UnityEngine.Localization.Events.UnityEventTexture> {}
    
    /// <summary>
    /// LocaleIdentifier is a struct, so the base class accepts value types as well as classes. The
    /// same holds for the ColorBlock, Navigation, SpriteState, MinMaxCurve, MinMaxGradient,
    /// GlyphRect and GlyphMetrics entries below.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.Localization.LocaleIdentifier))]
    public class PropertyProvider_UnityEngine_Localization_LocaleIdentifier : SerializedPropertyProvider<UnityEngine.Localization.LocaleIdentifier> {}
    
    /// <summary>
    /// LocalizedAssetTable, LocalizedString and LocalizedStringTable each need their own line,
    /// because one attribute names exactly one type.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.Localization.LocalizedAssetTable))]
    public class PropertyProvider_UnityEngine_Localization_LocalizedAssetTable : SerializedPropertyProvider<UnityEngine.Localization.LocalizedAssetTable> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.Localization.LocalizedString))]
    public class PropertyProvider_UnityEngine_Localization_LocalizedString : SerializedPropertyProvider<UnityEngine.Localization.LocalizedString> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.Localization.LocalizedStringTable))]
    public class PropertyProvider_UnityEngine_Localization_LocalizedStringTable : SerializedPropertyProvider<UnityEngine.Localization.LocalizedStringTable> {}
    
    /// <summary>
    /// PlatformOverride comes from the Metadata sub-namespace, so its class name gains one extra
    /// segment.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.Localization.Metadata.PlatformOverride))]
    public class PropertyProvider_UnityEngine_Localization_Metadata_PlatformOverride : SerializedPropertyProvider<UnityEngine.Localization.Metadata.PlatformOverride> {}
    
    /// <summary>
    /// The longest name here, because the type sits two namespaces below Localization, under
    /// PropertyVariants and then TrackedProperties.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.Localization.PropertyVariants.TrackedProperties.LocalizedStringProperty))]
    public class PropertyProvider_UnityEngine_Localization_PropertyVariants_TrackedProperties_LocalizedStringProperty : SerializedPropertyProvider<UnityEngine.Localization.PropertyVariants.TrackedProperties.LocalizedStringProperty> {}

    /// <summary>
    /// CharacterSubstitutor and Expander both come from the Pseudo sub-namespace and get one
    /// provider each.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.Localization.Pseudo.CharacterSubstitutor))]
    public class PropertyProvider_UnityEngine_Localization_Pseudo_CharacterSubstitutor : SerializedPropertyProvider<UnityEngine.Localization.Pseudo.CharacterSubstitutor> {}

    [SerializedPropertyProvider(typeof (UnityEngine.Localization.Pseudo.Expander))]
    public class PropertyProvider_UnityEngine_Localization_Pseudo_Expander : SerializedPropertyProvider<UnityEngine.Localization.Pseudo.Expander> {}

    /// <summary>
    /// LocalesProvider sits in the Settings sub-namespace.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.Localization.Settings.LocalesProvider))]
    public class PropertyProvider_UnityEngine_Localization_Settings_LocalesProvider : SerializedPropertyProvider<UnityEngine.Localization.Settings.LocalesProvider> {}

    /// <summary>
    /// GlobalVariablesSource, PersistentVariablesSource and TimeFormatter come from
    /// SmartFormat.Extensions. SmartFormatter sits one level up, so its class name is one segment
    /// shorter.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.Localization.SmartFormat.Extensions.GlobalVariablesSource))]
    public class PropertyProvider_UnityEngine_Localization_SmartFormat_Extensions_GlobalVariablesSource : SerializedPropertyProvider<UnityEngine.Localization.SmartFormat.Extensions.GlobalVariablesSource> {}

    [SerializedPropertyProvider(typeof (UnityEngine.Localization.SmartFormat.Extensions.PersistentVariablesSource))]
    public class PropertyProvider_UnityEngine_Localization_SmartFormat_Extensions_PersistentVariablesSource : SerializedPropertyProvider<UnityEngine.Localization.SmartFormat.Extensions.PersistentVariablesSource> {}

    [SerializedPropertyProvider(typeof (UnityEngine.Localization.SmartFormat.Extensions.TimeFormatter))]
    public class PropertyProvider_UnityEngine_Localization_SmartFormat_Extensions_TimeFormatter : SerializedPropertyProvider<UnityEngine.Localization.SmartFormat.Extensions.TimeFormatter> {}

    [SerializedPropertyProvider(typeof (UnityEngine.Localization.SmartFormat.SmartFormatter))]
    public class PropertyProvider_UnityEngine_Localization_SmartFormat_SmartFormatter : SerializedPropertyProvider<UnityEngine.Localization.SmartFormat.SmartFormatter> {}
    
    /// <summary>
    /// MinMaxCurve and MinMaxGradient are nested in ParticleSystem, so ParticleSystem_ appears in
    /// the class name as if it were a namespace segment.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.ParticleSystem.MinMaxCurve))]
    public class PropertyProvider_UnityEngine_ParticleSystem_MinMaxCurve : SerializedPropertyProvider<UnityEngine.ParticleSystem.MinMaxCurve> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.ParticleSystem.MinMaxGradient))]
    public class PropertyProvider_UnityEngine_ParticleSystem_MinMaxGradient : SerializedPropertyProvider<UnityEngine.ParticleSystem.MinMaxGradient> {}
    
    /// <summary>
    /// SerializedType comes from UnityEngine.ResourceManagement.Util, so this line needs that
    /// assembly referenced to compile.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.ResourceManagement.Util.SerializedType))]
    public class PropertyProvider_UnityEngine_ResourceManagement_Util_SerializedType : SerializedPropertyProvider<UnityEngine.ResourceManagement.Util.SerializedType> {}

    /// <summary>
    /// Glyph is a class, while GlyphMetrics and GlyphRect below are structs. All three come from
    /// UnityEngine.TextCore.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.TextCore.Glyph))]
    public class PropertyProvider_UnityEngine_TextCore_Glyph : SerializedPropertyProvider<UnityEngine.TextCore.Glyph> {}

    [SerializedPropertyProvider(typeof (UnityEngine.TextCore.GlyphMetrics))]
    public class PropertyProvider_UnityEngine_TextCore_GlyphMetrics : SerializedPropertyProvider<UnityEngine.TextCore.GlyphMetrics> {}

    [SerializedPropertyProvider(typeof (UnityEngine.TextCore.GlyphRect))]
    public class PropertyProvider_UnityEngine_TextCore_GlyphRect : SerializedPropertyProvider<UnityEngine.TextCore.GlyphRect> {}
    
    /// <summary>
    /// Every entry from here to the end is a UnityEngine.UI type. Many are event classes nested in
    /// their owning control, so the control's name appears as an extra segment.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.UI.AnimationTriggers))]
    public class PropertyProvider_UnityEngine_UI_AnimationTriggers : SerializedPropertyProvider<UnityEngine.UI.AnimationTriggers> {}
    
    /// <summary>
    /// Button.ButtonClickedEvent is nested in Button and registered on its own, apart from the
    /// UnityEvent entry above.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.UI.Button.ButtonClickedEvent))]
    public class PropertyProvider_UnityEngine_UI_Button_ButtonClickedEvent : SerializedPropertyProvider<UnityEngine.UI.Button.ButtonClickedEvent> {}
    
    /// <summary>
    /// ColorBlock is a struct, one of the value types that the base class accepts.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.UI.ColorBlock))]
    public class PropertyProvider_UnityEngine_UI_ColorBlock : SerializedPropertyProvider<UnityEngine.UI.ColorBlock> {}
    
    /// <summary>
    /// Dropdown has two nested types here, DropdownEvent and OptionDataList, and each gets a
    /// separate provider.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.UI.Dropdown.DropdownEvent))]
    public class PropertyProvider_UnityEngine_UI_Dropdown_DropdownEvent : SerializedPropertyProvider<UnityEngine.UI.Dropdown.DropdownEvent> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.UI.Dropdown.OptionDataList))]
    public class PropertyProvider_UnityEngine_UI_Dropdown_OptionDataList : SerializedPropertyProvider<UnityEngine.UI.Dropdown.OptionDataList> {}
    
    /// <summary>
    /// FontData is a top-level UI type, so its name has no nesting segment.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.UI.FontData))]
    public class PropertyProvider_UnityEngine_UI_FontData : SerializedPropertyProvider<UnityEngine.UI.FontData> {}
    
    /// <summary>
    /// InputField contributes two nested events, OnChangeEvent and SubmitEvent, and each is
    /// registered separately.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.UI.InputField.OnChangeEvent))]
    public class PropertyProvider_UnityEngine_UI_InputField_OnChangeEvent : SerializedPropertyProvider<UnityEngine.UI.InputField.OnChangeEvent> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.UI.InputField.SubmitEvent))]
    public class PropertyProvider_UnityEngine_UI_InputField_SubmitEvent : SerializedPropertyProvider<UnityEngine.UI.InputField.SubmitEvent> {}
    
    /// <summary>
    /// CullStateChangedEvent is nested in MaskableGraphic rather than in a specific control.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.UI.MaskableGraphic.CullStateChangedEvent))]
    public class PropertyProvider_UnityEngine_UI_MaskableGraphic_CullStateChangedEvent : SerializedPropertyProvider<UnityEngine.UI.MaskableGraphic.CullStateChangedEvent> {}
    
    /// <summary>
    /// Navigation is a struct, like ColorBlock and SpriteState.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.UI.Navigation))]
    public class PropertyProvider_UnityEngine_UI_Navigation : SerializedPropertyProvider<UnityEngine.UI.Navigation> {}
    
    /// <summary>
    /// ScrollRect.ScrollRectEvent and Scrollbar.ScrollEvent on the next entry are distinct types
    /// despite their similar names, and their class names differ only in those segments.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.UI.ScrollRect.ScrollRectEvent))]
    public class PropertyProvider_UnityEngine_UI_ScrollRect_ScrollRectEvent : SerializedPropertyProvider<UnityEngine.UI.ScrollRect.ScrollRectEvent> {}
    
    [SerializedPropertyProvider(typeof (UnityEngine.UI.Scrollbar.ScrollEvent))]
    public class PropertyProvider_UnityEngine_UI_Scrollbar_ScrollEvent : SerializedPropertyProvider<UnityEngine.UI.Scrollbar.ScrollEvent> {}
    
    /// <summary>
    /// SliderEvent is nested in Slider.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.UI.Slider.SliderEvent))]
    public class PropertyProvider_UnityEngine_UI_Slider_SliderEvent : SerializedPropertyProvider<UnityEngine.UI.Slider.SliderEvent> {}
    
    /// <summary>
    /// SpriteState is a struct, like ColorBlock and Navigation.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.UI.SpriteState))]
    public class PropertyProvider_UnityEngine_UI_SpriteState : SerializedPropertyProvider<UnityEngine.UI.SpriteState> {}
    
    /// <summary>
    /// ToggleEvent is nested in Toggle and closes the list. A new entry can go anywhere in the
    /// namespace, since nothing here depends on order.
    /// </summary>
    [SerializedPropertyProvider(typeof (UnityEngine.UI.Toggle.ToggleEvent))]
    public class PropertyProvider_UnityEngine_UI_Toggle_ToggleEvent : SerializedPropertyProvider<UnityEngine.UI.Toggle.ToggleEvent> {}
}
