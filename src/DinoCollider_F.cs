using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The dinosaur's collider. An animal it touches counts once and earns Points; it counts as a
/// target done while its counter is within the level's need, ForestTaskScript's counter of the
/// same name, and then its slot on the target panel shows "done/need".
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

	public int Points = 100;
	int Score;

	public GUIText Text_ScoreInGame;

	List<Collider> Hits = new List<Collider>();

	void Awake(){
		myScript = this;
	}

	void OnTriggerEnter(Collider other){
		if(Hits.Contains(other)){
			return;
		}
		ForestTaskScript task = ForestTaskScript.myScript;
		TextForTargets targets = TextForTargets.myScript;
		switch(other.tag){
			case "Stag":
				Take(other, ++Count_Stag, task.Count_Stag, targets.LoadText1);
				break;
			case "Zebra":
				Take(other, ++Count_Zebra, task.Count_Zebra, targets.LoadText2);
				break;
			case "Tree":
				Take(other, ++Count_Tree, task.Count_Tree, targets.LoadText3);
				break;
			case "Sheep":
				Take(other, ++Count_Sheep, task.Count_Sheep, targets.LoadText4);
				break;
			case "Prasaaurolophs":
				Take(other, ++Count_Prasaaurolophs, task.Count_Prasaaurolophs, targets.LoadText5);
				break;
			case "Ankylosaurus":
				Take(other, ++Count_Ankylosaurus, task.Count_Ankylosaurus, targets.LoadText1);
				break;
			case "Stegosaurus":
				Take(other, ++Count_Stegosaurus, task.Count_Stegosaurus, targets.LoadText2);
				break;
			case "Apatosaurus":
				Take(other, ++Count_Apatosaurus, task.Count_Apatosaurus, targets.LoadText3);
				break;
			case "Bear":
				Take(other, ++Count_Bear, task.Count_Bear, targets.LoadText4);
				break;
			case "Cow":
				Take(other, ++Count_Cow, task.Count_Cow, targets.LoadText5);
				break;
		}
	}

	// Earns the points of a new kill; one that counts toward the level's targets shows on its slot.
	void Take(Collider other, int count, int need, Action<string> slot){
		Hits.Add(other);
		Score += Points;
		Text_ScoreInGame.text = Score.ToString();
		PlayerPrefs.SetInt(MyGameprefs.TotalScore, PlayerPrefs.GetInt(MyGameprefs.TotalScore) + Points);
		Text_Up.myScript.TextUpClone(Text_ScoreInGame, Points, other.transform.position);
		if(count > need){
			return;
		}
		ForestTaskScript.myScript.TargetCountDone++;
		Text_Up.myScript.TextUpClone2(Text_ScoreInGame, 1, other.transform.position);
		slot(count + "/" + need);
	}
}
