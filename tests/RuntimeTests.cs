/*
 * checks the runtime's pieces one per test: the settable static master-object name, the attributes
 * read back by reflection from the clip field, from this class and from the nested Node, the
 * MonoBehaviour base of uScriptCode and uScriptEvent, SetParent and EditorDragDrop through a
 * uScriptLogic reference, and the targets each attribute allows. The test class itself and Node
 * serve as the attributed types.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

//one test a job of the runtime
[NodeComponentType(typeof(uScriptCode))]
public class RuntimeTests
{
    /// <summary>
    /// read only through reflection by the tests below; never assigned.
    /// </summary>
    [AssetPathField(AssetType.AudioClip), RequiresLink]
    public string clip;

    //keeps the parent it is handed
    [NodeComponentType(typeof(uScriptCode), typeof(uScriptEvent))]
    class Node : uScriptLogic
    {
        public GameObject parent;

        public override void SetParent(GameObject parent)
        {
            this.parent = parent;
        }
    }

    static AttributeTargets ValidOn(Type attribute) => attribute.GetCustomAttribute<AttributeUsageAttribute>().ValidOn;

    [Fact]
    public void MasterObjectName()
    {
        Assert.Equal("_uScript", uScriptRuntimeConfig.MasterObjectName);
        uScriptRuntimeConfig.MasterObjectName = "_other";
        Assert.Equal("_other", uScriptRuntimeConfig.MasterObjectName);
        // restores the default so later readers of the shared static name still see _uScript.
        uScriptRuntimeConfig.MasterObjectName = "_uScript";
    }

    [Fact]
    public void AssetPathFields()
    {
        Assert.Equal(AssetType.AudioClip, GetType().GetField("clip").GetCustomAttribute<AssetPathField>().AssetType);
    }

    [Fact]
    public void LinkMarks()
    {
        Assert.True(GetType().GetField("clip").IsDefined(typeof(RequiresLink)));
        Assert.False(typeof(Node).GetField("parent").IsDefined(typeof(RequiresLink)));
    }

    [Fact]
    public void NodeComponentTypes()
    {
        // expects the NodeComponentType above each class at index 0, rendered with its typeof
        // arguments as written.
        Assert.Equal("[NodeComponentType(typeof(uScriptCode))]", GetType().GetCustomAttributesData()[0].ToString());
        Assert.Equal("[NodeComponentType(typeof(uScriptCode), typeof(uScriptEvent))]", typeof(Node).GetCustomAttributesData()[0].ToString());
    }

    [Fact]
    public void NodeAndEventBases()
    {
        Assert.IsAssignableFrom<MonoBehaviour>(new uScriptCode());
        Assert.IsAssignableFrom<MonoBehaviour>(new uScriptEvent());
    }

    [Fact]
    public void LogicObjects()
    {
        uScriptLogic logic = new Node();
        var master = new GameObject("_uScript");
        logic.SetParent(master);
        Assert.Same(master, ((Node)logic).parent);
        // Node does not override EditorDragDrop, so this null comes from the inherited member.
        Assert.Null(logic.EditorDragDrop(master));
    }

    [Fact]
    public void UsageRules()
    {
        Assert.Equal(AttributeTargets.Field, ValidOn(typeof(AssetPathField)));
        Assert.Equal(AttributeTargets.Field, ValidOn(typeof(RequiresLink)));
        Assert.Equal(AttributeTargets.Class, ValidOn(typeof(NodeComponentType)));
    }
}
