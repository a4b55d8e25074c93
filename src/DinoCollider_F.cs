using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The dinosaur's collider. An animal it touches counts once, on the counter named after the
/// animal's tag (Count_Stag for "Stag"), and counts as a target done while that counter is within
/// the level's need, ForestTaskScript's counter of the same name.
/// </summary>
public class DinoCollider_F : MonoBehaviour {

	public static DinoCollider_F myScript;

	public int Count_Stag;
	public int Count_Zebra;
	public int Count_Tree;
	public int Count_Sheep;
	public int Count_Prasaaurolophs;
	public int Count_Ankylosaurus;
	public int Count_Stegosaurus;
	public int Count_Apatosaurus;
	public int Count_Bear;
	public int Count_Cow;

	public GUIText Text_ScoreInGame;

	List<Collider> Hits = new List<Collider>();

	void Awake(){
		myScript = this;
	}

	void OnTriggerEnter(Collider other){
		FieldInfo counter = GetType().GetField("Count_" + other.tag);
		if(counter == null || Hits.Contains(other)){
			return;
		}
		Hits.Add(other);
		int count = (int)counter.GetValue(this) + 1;
		counter.SetValue(this, count);
		if(count <= (int)typeof(ForestTaskScript).GetField(counter.Name).GetValue(ForestTaskScript.myScript)){
			ForestTaskScript.myScript.TargetCountDone++;
		}
	}
}
