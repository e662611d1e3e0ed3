/*
 * Registers a Unity Visual Scripting serialized property provider for each of a set of TextMeshPro
 * and Unity Atoms types. Each class is an empty subclass of SerializedPropertyProvider<T>, and the
 * SerializedPropertyProviderAttribute on it names the same T, which ties that provider to that
 * type. All behavior comes from the generic base.
 */
using PropertyProvider  = Unity.VisualScripting.ISerializedPropertyProvider;

namespace Unity.VisualScripting.Generated.PropertyProviders
{
	/// <summary>
	/// The TextMeshPro alignment enums (this one, TextAlignmentOptions and
	/// VerticalAlignmentOptions) each get their own class, because each class closes the generic
	/// base over a single type.
	/// </summary>
	[SerializedPropertyProviderAttribute(typeof(global::TMPro.HorizontalAlignmentOptions))]
	public class PropertyProvider_TMPro_HorizontalAlignmentOptions : SerializedPropertyProvider<global::TMPro.HorizontalAlignmentOptions>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::TMPro.TMP_Character))]
	public class PropertyProvider_TMPro_TMP_Character : SerializedPropertyProvider<global::TMPro.TMP_Character>
	{
	}

	/// <summary>
	/// Nested types such as TMP_Dropdown.DropdownEvent are named by a dotted path. The global::
	/// prefix makes the name resolve from the root namespace, so any project namespace also called
	/// TMPro cannot be picked instead of the library's.
	/// </summary>
	[SerializedPropertyProviderAttribute(typeof(global::TMPro.TMP_Dropdown.DropdownEvent))]
	public class PropertyProvider_TMPro_TMP_Dropdown_DropdownEvent : SerializedPropertyProvider<global::TMPro.TMP_Dropdown.DropdownEvent>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::TMPro.TMP_Dropdown.OptionDataList))]
	public class PropertyProvider_TMPro_TMP_Dropdown_OptionDataList : SerializedPropertyProvider<global::TMPro.TMP_Dropdown.OptionDataList>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::TMPro.TMP_FontWeightPair))]
	public class PropertyProvider_TMPro_TMP_FontWeightPair : SerializedPropertyProvider<global::TMPro.TMP_FontWeightPair>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::TMPro.TMP_GlyphPairAdjustmentRecord))]
	public class PropertyProvider_TMPro_TMP_GlyphPairAdjustmentRecord : SerializedPropertyProvider<global::TMPro.TMP_GlyphPairAdjustmentRecord>
	{
	}

	/// <summary>
	/// Each TMP_InputField event type (OnChangeEvent, SelectionEvent, SubmitEvent,
	/// TextSelectionEvent and TouchScreenKeyboardEvent) needs a class of its own for the same
	/// one-type-per-class reason.
	/// </summary>
	[SerializedPropertyProviderAttribute(typeof(global::TMPro.TMP_InputField.OnChangeEvent))]
	public class PropertyProvider_TMPro_TMP_InputField_OnChangeEvent : SerializedPropertyProvider<global::TMPro.TMP_InputField.OnChangeEvent>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::TMPro.TMP_InputField.SelectionEvent))]
	public class PropertyProvider_TMPro_TMP_InputField_SelectionEvent : SerializedPropertyProvider<global::TMPro.TMP_InputField.SelectionEvent>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::TMPro.TMP_InputField.SubmitEvent))]
	public class PropertyProvider_TMPro_TMP_InputField_SubmitEvent : SerializedPropertyProvider<global::TMPro.TMP_InputField.SubmitEvent>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::TMPro.TMP_InputField.TextSelectionEvent))]
	public class PropertyProvider_TMPro_TMP_InputField_TextSelectionEvent : SerializedPropertyProvider<global::TMPro.TMP_InputField.TextSelectionEvent>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::TMPro.TMP_InputField.TouchScreenKeyboardEvent))]
	public class PropertyProvider_TMPro_TMP_InputField_TouchScreenKeyboardEvent : SerializedPropertyProvider<global::TMPro.TMP_InputField.TouchScreenKeyboardEvent>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::TMPro.TMP_SpriteCharacter))]
	public class PropertyProvider_TMPro_TMP_SpriteCharacter : SerializedPropertyProvider<global::TMPro.TMP_SpriteCharacter>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::TMPro.TMP_SpriteGlyph))]
	public class PropertyProvider_TMPro_TMP_SpriteGlyph : SerializedPropertyProvider<global::TMPro.TMP_SpriteGlyph>
	{
	}

	/// <summary>
	/// The typeof in the attribute and the generic argument have to name the same type in every
	/// class. If one is changed without the other, the registration and the provided type no longer
	/// match, so edit both together.
	/// </summary>
	[SerializedPropertyProviderAttribute(typeof(global::TMPro.TMP_Style))]
	public class PropertyProvider_TMPro_TMP_Style : SerializedPropertyProvider<global::TMPro.TMP_Style>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::TMPro.TextAlignmentOptions))]
	public class PropertyProvider_TMPro_TextAlignmentOptions : SerializedPropertyProvider<global::TMPro.TextAlignmentOptions>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::TMPro.VerticalAlignmentOptions))]
	public class PropertyProvider_TMPro_VerticalAlignmentOptions : SerializedPropertyProvider<global::TMPro.VerticalAlignmentOptions>
	{
	}

	/// <summary>
	/// The Unity Atoms reference and event types follow the same pattern. The BaseAtoms ones are
	/// reached through their nested namespace, again under global::.
	/// </summary>
	[SerializedPropertyProviderAttribute(typeof(global::UnityAtoms.AtomBaseEventReference))]
	public class PropertyProvider_UnityAtoms_AtomBaseEventReference : SerializedPropertyProvider<global::UnityAtoms.AtomBaseEventReference>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::UnityAtoms.AtomBaseReference))]
	public class PropertyProvider_UnityAtoms_AtomBaseReference : SerializedPropertyProvider<global::UnityAtoms.AtomBaseReference>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::UnityAtoms.BaseAtoms.AtomBaseVariableBaseEventReference))]
	public class PropertyProvider_UnityAtoms_BaseAtoms_AtomBaseVariableBaseEventReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.AtomBaseVariableBaseEventReference>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::UnityAtoms.BaseAtoms.AtomBaseVariableEvent))]
	public class PropertyProvider_UnityAtoms_BaseAtoms_AtomBaseVariableEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.AtomBaseVariableEvent>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::UnityAtoms.BaseAtoms.AtomBaseVariableList))]
	public class PropertyProvider_UnityAtoms_BaseAtoms_AtomBaseVariableList : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.AtomBaseVariableList>
	{
	}

	[SerializedPropertyProviderAttribute(typeof(global::UnityAtoms.BaseAtoms.AtomBaseVariableUnityEvent))]
	public class PropertyProvider_UnityAtoms_BaseAtoms_AtomBaseVariableUnityEvent : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.AtomBaseVariableUnityEvent>
	{
	}

	/// <summary>
	/// To support another type, add another class of exactly this shape, with its own attribute
	/// naming that type.
	/// </summary>
	[SerializedPropertyProviderAttribute(typeof(global::UnityAtoms.BaseAtoms.AtomCollectionReference))]
	public class PropertyProvider_UnityAtoms_BaseAtoms_AtomCollectionReference : SerializedPropertyProvider<global::UnityAtoms.BaseAtoms.AtomCollectionReference>
	{
	}
}
