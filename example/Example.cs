/*
 * builds a PlaySound node, parents it to a new GameObject named after the runtime's master-object
 * name, and prints what reflection finds on it: its class's component types, its clip field's
 * asset type and link mark, its parent's name and EditorDragDrop's result for the clip path.
 */
#:project ../src/uScript.csproj
#nullable disable
using System.Reflection;
using UnityEngine;

var node = new PlaySound();
node.SetParent(new GameObject(uScriptRuntimeConfig.MasterObjectName));
var field = typeof(PlaySound).GetField("clip");
Console.WriteLine("needs " + string.Join(", ", typeof(PlaySound).GetCustomAttributesData()[0].ConstructorArguments));
Console.WriteLine($"clip: {field.GetCustomAttribute<AssetPathField>().AssetType}, requires link: {field.IsDefined(typeof(RequiresLink))}");
// a null result prints a fixed message instead.
Console.WriteLine($"parent: {node.parent.name}, dropped clip: {node.EditorDragDrop(node.clip)?.ToString() ?? "no drag and drop data"}");

//plays the clip
public class Speaker : uScriptCode
{
}

//the clip ended
public class ClipEnded : uScriptEvent
{
}

//the graph's logic
[NodeComponentType(typeof(Speaker), typeof(ClipEnded))]
public class PlaySound : uScriptLogic
{
    [AssetPathField(AssetType.AudioClip), RequiresLink]
    public string clip = "Assets/click.wav";
    public GameObject parent;

    public override void SetParent(GameObject parent)
    {
        this.parent = parent;
    }
}
