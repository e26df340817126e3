/*
 * Keeps a ten-entry high score table as two parallel lists, highest first, loaded in Awake from
 * one save file under two tags, or filled with defaults and saved when the file doesn't exist yet.
 * addHighScore finds the first slot the new score beats, shifts lower entries down and drops the
 * last one, so both lists keep their length and order. The table is written back by saveToDisk and
 * when the component is destroyed.
 */
using UnityEngine;
using System.Collections.Generic;

public class highScoreManager : MonoBehaviour {

	public List<string> Names;
	public List<int>	Scores;
	
	/// <summary>
	/// Sorted highest first and paired index by index with defaultNames; findScorePosition depends
	/// on that descending order.
	/// </summary>
	private int []		defaultScores = new int[] {1000000, 500000, 250000, 125000, 100000, 75000, 50000, 25000, 10000, 1000}; 
	private string [] 	defaultNames  = new string[] {"99.", "WAV", "ES.", "TO.","DIE","ACE","BOB","CAT","DAN","EVE"} ;

	static private string 				sHSFile 			= "highscores.txt";
	static private string 				namesTag 			= sHSFile + "?tag=hsTableNames";
	static private string 				scoreTag 			= sHSFile + "?tag=hsTableScores";
	static private highScoreManager 	s_Instance 			= null;

	// Use this for initialization; in Awake so the table is loaded before any other Start reads it
	void Awake () {
	
		if ( !ES2.Exists(sHSFile) )
		{
			setupDefaultScores();
			ES2.Save(Scores, scoreTag);
			ES2.Save(Names, namesTag);

		}else
		{
			Names = ES2.LoadList<string>(namesTag);
			Scores = ES2.LoadList<int>(scoreTag);
		}

	}

	void setupDefaultScores()
	{
		Scores = new List<int>(10);
		Names = new List<string>(10);

		for(int i=0;i<defaultScores.Length;i++)
		{
			Scores.Add(defaultScores[i]);
			Names.Add(defaultNames[i]);
		}
		
	}

	public void saveToDisk ()
	{
		ES2.Save(Scores, scoreTag);
		ES2.Save(Names, namesTag);
	}

	void OnDestroy ()
	{
		saveToDisk();
	}

	public bool isHighScore(int scoreToTest)
	{
		return  ( findScorePosition(scoreToTest) == -1 ) ? false : true ;
	}

	public int getHighScore()
	{
		return Scores[0];
	}

	public void addHighScore(string newName, int newScore)
	{
		int position = findScorePosition(newScore);

		if ( position >= 0 )
		{
			shiftDownScores(position);

			Scores[ position ] = newScore;
			Names[ position ] = newName;
		}

	}

	private int findScorePosition(int scoreToFind)
	{
		// Returns the first index whose score is strictly lower, or -1, so a tie ranks below the
		// existing score. With the defaults, 60000 first beats 50000 at index 6, and setting j to
		// Count ends the loop there.
		int location = -1;

		for(int j = 0 ; j < Scores.Count ; j++ )
		{
			if ( scoreToFind > Scores[j] )
			{
				location = j;
				j = Scores.Count;
			}
		}

		return location;
	}

	private void shiftDownScores(int fromIndex)
	{

		// Inserting a placeholder and then removing the last entry keeps both lists at the same
		// length; addHighScore then overwrites the placeholder.
		Scores.Insert( fromIndex , 0 );
		Names.Insert( fromIndex, string.Empty );

		Scores.RemoveAt( Scores.Count - 1 );
		Names.RemoveAt( Names.Count - 1 ); 

	}


	public static highScoreManager instance
	{
		
		get{
			
			// Reuses a component already in the scene, and only otherwise creates one on a new
			// GameObject.
			if (s_Instance == null)
			{
				s_Instance = FindObjectOfType( typeof(highScoreManager) ) as highScoreManager;
			}
			
			if (s_Instance == null)
			{
				var go = new GameObject( "highScoreManager" );
				s_Instance = go.AddComponent( typeof(highScoreManager) ) as highScoreManager ;
				Debug.Log("no highScoreManager in scene, one was added automagically") ;
				
				
			}
			
			return s_Instance ;
		}
		
	}



	
}
