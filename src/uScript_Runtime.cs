using UnityEngine;
using System;
using System.Collections;

public class uScriptRuntimeConfig
{
    /// <summary>
    /// A public static field, not a constant, so any code can change the name at runtime and every
    /// later read sees the new value.
    /// </summary>
    public static string MasterObjectName = "_uScript";
}

//the kinds of unity asset a node field refers to by path
public enum AssetType
{
    Invalid,
    AnimationClip,
    AudioClip,
    Material,
    Mesh,
    Prefab,
    Texture2D
}

//used to identify the asset reference value used on the component
[AttributeUsage(AttributeTargets.Field)]
public class AssetPathField : System.Attribute
{
    /// <summary>
    /// Stays Invalid only if the attribute is built without the constructor, since the constructor
    /// always overwrites it.
    /// </summary>
    public AssetType AssetType = AssetType.Invalid;
    public AssetPathField(AssetType assetType)
    {
        this.AssetType = assetType;
    }
}

//marks the field as an asset reference which will eventually require linking
[AttributeUsage(AttributeTargets.Field)]
public class RequiresLink : System.Attribute
{
    public RequiresLink()
    {
    }
}

//Indicate a specific component that the runtime should have loaded before starting
[AttributeUsage(AttributeTargets.Class)]
public class NodeComponentType : System.Attribute
{
	/// <summary>
	/// Both constructors discard their arguments, so the required types survive only as attribute
	/// constructor arguments in the class metadata, readable through reflection.
	/// </summary>
	public NodeComponentType(Type type)
	{	
	}
	
    public NodeComponentType(Type type1, Type type2)
    {
    }
}

//base class for any uscript node added to the scene
public class uScriptCode : MonoBehaviour
{
}

//base class for any uscript node used as an event
public class uScriptEvent : MonoBehaviour
{
}

//base class for any uscript logic object on the _uScript master node gameobect
public class uScriptLogic
{
    /// <summary>
    /// Sets the parent of this script object.
    /// </summary>
    /// <param name="parent">The parent to apply to this script object.</param>
    public virtual void SetParent(GameObject parent)
    {
    }

    /// <summary>
    /// Returns editor drag and drop data for the given object; the base implementation returns null.
    /// </summary>
    /// <param name="o">The object being dragged and dropped.</param>
    /// <returns>A hashtable of drag and drop data, or null.</returns>
    public virtual System.Collections.Hashtable EditorDragDrop(object o)
    {
        // Null means the object gives no drag and drop data; overrides supply a table.
        return null;
    }
}
