/*
 * Stores the control scheme and whether to ask about it at start-up, saved with ES2 under two tags
 * in one file. loadWinSettings first detects a pad, then reads the saved values or creates
 * defaults. If a pad scheme is saved but no pad is present, it falls back to keyboard and mouse
 * and turns the question back on.
 */
using UnityEngine;

public class win_Settings 
{
	public const int WIN_KBM          		= 1;
	public const int WIN_XPAD               = 2;
	
	public bool xboxPad_Connected			= false;
	public int  control_Scheme              = WIN_KBM;
	public bool askOnStartUp                = true;
	
	private string settingsFile             = "game_Settings";
	
	public void loadWinSettings()
	{
		// Any reported joystick with a name counts as a connected pad; an unplugged one stays
		// listed with an empty name.
		string[] joystickNames = Input.GetJoystickNames();
		if( System.Array.Exists( joystickNames, n => !string.IsNullOrEmpty( n ) ) ){ xboxPad_Connected 		= true;	}
		else{ xboxPad_Connected	= false; }
		
		if( ES2.Exists( settingsFile ) ){
			control_Scheme		= ES2.Load<int>( settingsFile + "?tag=control_Scheme" );			
			askOnStartUp		= ES2.Load<bool>( settingsFile + "?tag=askOnStartUp" );
		}else{
			control_Scheme		= WIN_KBM;
			askOnStartUp		= true;
			// On first run the defaults are written, so the file exists next time.
			saveWinSettings();	
		}
		
		// A saved pad scheme with no pad present reverts to keyboard and mouse in memory only;
		// nothing is saved until saveWinSettings is called.
		if( control_Scheme == WIN_XPAD && !xboxPad_Connected ){
			askOnStartUp		= true;
			control_Scheme		= WIN_KBM;
		}
	}
	
	public void saveWinSettings()
	{
		// These tags must match the ones read in loadWinSettings.
		ES2.Save( control_Scheme , settingsFile + "?tag=control_Scheme" );
		ES2.Save( askOnStartUp , settingsFile + "?tag=askOnStartUp" );
	}
}
