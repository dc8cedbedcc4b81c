/*
 * Builds the world map from per-room level text resources and loads each room's tile layers and
 * per-world look when the player changes room. CreateMaps walks rooms depth-first from room 0
 * through CreateMapRoom and LoadLevelMap, placing each room by matching door offsets. A room
 * change goes PrepareForNextRoom, then ToNextRoom, then LoadLevelShell, which reloads layers,
 * updates visit counters and spawns the player at the door back to room_prev. Every loader reads
 * one integer per line in a fixed order, so field order in code must match the file layout
 * exactly.
 */
using UnityEngine;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;

namespace Ralvelia {
public partial class RGame {

public void SetBGColor() {
	// Classic mode dims the noise strengths: factor 0.35 in world 1, 0.6 in other worlds, 1.0
	// otherwise; e.g. world 2 classic gives material 5 a noise of 0.055 * 0.6 = 0.033.
	float bg_multi = opt_classic ? ((room_world == 1) ? 0.35f : 0.6f) : 1.0f;
	url[ 3].renderer.material.SetFloat("_AspectRatio", UnityManager.ratio);
	url[ 5].renderer.material.SetFloat("_AspectRatio", UnityManager.ratio);
	url[ 2].renderer.material.SetFloat("_AspectRatio", UnityManager.ratio);
	url[13].renderer.material.SetFloat("_AspectRatio", UnityManager.ratio);
	// The screen scale grows as the aspect ratio narrows: at 16:9 (1.7778) it is 0.0305, at 4:3
	// (1.3333) it is 0.0305 * sqrt(1.3333) ≈ 0.0352.
	url[ 3].renderer.material.SetFloat("_ScreenScale", 0.0305f * Mathf.Sqrt(1.7778f / UnityManager.ratio));
	url[ 5].renderer.material.SetFloat("_ScreenScale", 0.0305f * Mathf.Sqrt(1.7778f / UnityManager.ratio));
	UnityEngine.Color c_outside = C_ui_bg3;
	// Each world case sets the same shader parameters on materials 2, 3, 5 and 13, plus the bgg
	// fields and door colour; a world outside 1 to 4 leaves them as they were and keeps C_ui_bg3
	// as the outside colour.
	switch (room_world) {
	case 1:

		url[ 2].renderer.material.SetFloat("_MultiplyBG2", 0.75f);

		url[ 2].renderer.material.SetFloat("_NoiseScale", GRID_SZ);
		url[ 2].renderer.material.SetFloat("_MultiplyNoise", 0.015f * bg_multi);
		url[ 3].renderer.material.SetFloat("_MultiplyNoise", 0.025f * bg_multi);
		url[ 5].renderer.material.SetFloat("_MultiplyNoise", 0.050f * bg_multi);

		url[13].renderer.material.SetFloat("_MultiplyNoise", 0.07f * bg_multi);
		url[13].renderer.material.SetFloat("_NoiseScale", 1.5f);
		url[ 2].renderer.material.SetTexture("_NoiseTex", game_manager.noise_cave);
		url[ 3].renderer.material.SetTexture("_NoiseTex", game_manager.noise_cave);
		url[ 5].renderer.material.SetTexture("_NoiseTex", game_manager.noise_cave);
		url[13].renderer.material.SetTexture("_NoiseTex", game_manager.noise_cave);
		
		c_outside = HSBColor.ConvertToColor(0.065f, 0.32f, 0.05f);
		bgg_alpha = 0.5f;
		C_bgg = HSBColor.ConvertToColor(0.04f, 0.5f, 0.4f);
		bgg_size = 250.0f;
		C_door1 = HSBColor.ConvertToColor( 18.0f / 360.0f, 0.2f, 0.55f);
		break;
	case 2:

		url[ 2].renderer.material.SetFloat("_MultiplyBG2", 0.5f);

		url[ 2].renderer.material.SetFloat("_NoiseScale", GRID_SZ);
		url[ 2].renderer.material.SetFloat("_MultiplyNoise", 0.015f * bg_multi);
		url[ 3].renderer.material.SetFloat("_MultiplyNoise", 0.025f * bg_multi);
		url[ 5].renderer.material.SetFloat("_MultiplyNoise", 0.055f * bg_multi);

		url[13].renderer.material.SetFloat("_MultiplyNoise", 0.5f * 0.1f * bg_multi);
		url[13].renderer.material.SetFloat("_NoiseScale", 1.5f);
		url[ 2].renderer.material.SetTexture("_NoiseTex", game_manager.noise_sewer);
		url[ 3].renderer.material.SetTexture("_NoiseTex", game_manager.noise_sewer);
		url[ 5].renderer.material.SetTexture("_NoiseTex", game_manager.noise_sewer);
		url[13].renderer.material.SetTexture("_NoiseTex", game_manager.noise_sewer);
		
		c_outside = HSBColor.ConvertToColor(0.195f, 0.31f, 0.05f);
		bgg_alpha = 0.3f;
		C_bgg = HSBColor.ConvertToColor(0.175f, 0.25f, 0.5f);
		bgg_size = 250.0f;
		C_door1 = HSBColor.ConvertToColor(0.18f, 0.1f, 0.65f);
		break;
	case 3:
		url[ 2].renderer.material.SetFloat("_MultiplyBG2", 1.05f);

		url[ 2].renderer.material.SetFloat("_NoiseScale", GRID_SZ);
		url[ 2].renderer.material.SetFloat("_MultiplyNoise", 0.04f * bg_multi);
		url[ 3].renderer.material.SetFloat("_MultiplyNoise", 0.05f * bg_multi);
		url[ 5].renderer.material.SetFloat("_MultiplyNoise", 0.07f * bg_multi);

		url[13].renderer.material.SetFloat("_MultiplyNoise", 0.06f * bg_multi);
		url[13].renderer.material.SetFloat("_NoiseScale", 1.5f);
		url[ 2].renderer.material.SetTexture("_NoiseTex", game_manager.noise_city);
		url[ 3].renderer.material.SetTexture("_NoiseTex", game_manager.noise_city);
		url[ 5].renderer.material.SetTexture("_NoiseTex", game_manager.noise_city);
		url[13].renderer.material.SetTexture("_NoiseTex", game_manager.noise_city);
		c_outside = HSBColor.ConvertToColor(0.025f, 0.3025f, 0.925f);


		bgg_alpha = 1.0f;
		C_bgg = HSBColor.ConvertToColor(0.0375f, 0.25f, 1.0f);
		bgg_size = 300.0f;
		C_door1 = HSBColor.ConvertToColor(0.02f, 0.2f, 0.45f);
		break;
	case 4:

		url[ 2].renderer.material.SetFloat("_MultiplyBG2", 0.6f);

		url[ 2].renderer.material.SetFloat("_NoiseScale", GRID_SZ);
		url[ 2].renderer.material.SetFloat("_MultiplyNoise", 0.024f * bg_multi);
		url[ 3].renderer.material.SetFloat("_MultiplyNoise", 0.028f * bg_multi);
		url[ 5].renderer.material.SetFloat("_MultiplyNoise", 0.050f * bg_multi);

		url[13].renderer.material.SetFloat("_MultiplyNoise", 0.028f * bg_multi);
		url[13].renderer.material.SetFloat("_NoiseScale", 1.5f);
		url[ 2].renderer.material.SetTexture("_NoiseTex", game_manager.noise_factory);
		url[ 3].renderer.material.SetTexture("_NoiseTex", game_manager.noise_factory);
		url[ 5].renderer.material.SetTexture("_NoiseTex", game_manager.noise_factory);
		url[13].renderer.material.SetTexture("_NoiseTex", game_manager.noise_factory);
		c_outside = HSBColor.ConvertToColor(0.67f, 0.4f, 0.2f);
		bgg_alpha = 0.2f;
		C_bgg = HSBColor.ConvertToColor(0.67f, 0.5f, 0.5f);
		bgg_size = 300.0f;
		C_door1 = HSBColor.ConvertToColor(0.53f, 0.06f, 0.65f);
		break;
	}


	// Runs after the switch so the camera takes the colour chosen for the current world.
	SetCameraBGColor(c_outside, 1.0f);
}

public void CreateMaps() {
	// Room 0 is the root of the walk; -1 as the parent means it keeps its existing center and
	// every other reachable room is placed relative to it.
	CreateMapRoom(0, -1);
	
	// The scroll bounds depend only on quest2; LimitMapCenter clamps against them, so this must
	// run first.
	top_left = quest2 ? new Vector2(-1650.0f, -550.0f) : new Vector2(-1650.0f, -50.0f);
	
	// max left -1650, right 200
	bottom_right = quest2 ? new Vector2(200.0f, 1150.0f) : new Vector2(200.0f, 650.0f);
}

public void LimitMapCenter() {
	// Each axis is clamped on its own; e.g. map_center (-2000, 300) with non-quest2 bounds becomes
	// (-1650, 300).
	if (map_center.x < top_left.x) { map_center.x = top_left.x; }
	else if (map_center.x > bottom_right.x) { map_center.x = bottom_right.x; }
	if (map_center.y < top_left.y) { map_center.y = top_left.y; }
	else if (map_center.y > bottom_right.y) { map_center.y = bottom_right.y; }
}

public void CreateMapRoom(int r, int cr) {
	// If the level file fails to load, the room stays not alive and none of its neighbours are
	// reached through it.
	if (LoadLevelMap(map_room[r], "PPG_Level_" + RoomNumString(r), r)) {
		if (cr > -1) {
			// Placement: child center = parent center + parent's door offset toward the child -
			// child's door offset toward the parent. Example: parent at (0,0), parent door
			// (100,20), child door back (-80,20) gives (0,0) + (80,-20) + (100,20) = (180,0), so
			// the two doors meet.
			Vector2 door_offset = Vector2.zero;
			Vector2 door_back_offset = Vector2.zero;
			
			for (int i = 0; i < map_room[r].num_doors; ++i) {
				// When several doors point at the same room, the last match wins.
				if (map_room[r].door_id[i] == cr) { door_offset = -map_room[r].door_offset[i]; }
			}
			for (int i = 0; i < map_room[cr].num_doors; ++i) {
				if (map_room[cr].door_id[i] == r) { door_back_offset = map_room[cr].door_offset[i]; }
			}
			map_room[r].center = map_room[cr].center + door_offset + door_back_offset;
		}
		
		// Marked alive before recursing so a neighbour's door back to this room does not recurse
		// into it again.
		map_room[r].alive = true;
		for (int i = 0; i < map_room[r].num_doors; ++i) {
			// A door_id of -1 means the door leads nowhere on the map.
			if (map_room[r].door_id[i] > -1 && !map_room[map_room[r].door_id[i]].alive) {
				// Warp doors are skipped, so a room reached only by warp is never placed from this
				// side.
				if (map_room[r].door_warp[i]) { continue; }		// fix warp
				CreateMapRoom(map_room[r].door_id[i], r);
			}
		}
	}
}

/// <summary>
/// Header order is world, three ignored values, min y, max y, min x, max x, object count, then
/// seven integers per object. Besides filling mr, it resets boss_pct and adds to the dc_ counters,
/// so a full CreateMaps walk totals them over all rooms loaded.
/// </summary>
public bool LoadLevelMap(MapRoom mr, string file_name, int room) {
	TextAsset text_asset = (TextAsset)Resources.Load((quest2 ? "Quest2" : "Levels") + DIR_SEP + file_name, typeof(TextAsset));
	if (text_asset == null) { Debug.Log("MAP LEVEL NOT FOUND: " + file_name); return false; }
	System.IO.StringReader sr = new System.IO.StringReader(text_asset.text);
	if (sr == null) { Debug.Log("MAP LEVEL NOT READABLE: " + file_name); return false; }
	boss_pct = 0.0f;
	dc_rooms += 1;
	int num, layer, paint, inner_tile;
	mr.world = int.Parse(sr.ReadLine());
	{ paint = int.Parse(sr.ReadLine()); }		// paint_tile
	{ layer = int.Parse(sr.ReadLine()); }		// layer_index
	{ inner_tile = int.Parse(sr.ReadLine()); }	// inner_tile
	
	int my, My, mx, Mx;
	my = int.Parse(sr.ReadLine());
	My = int.Parse(sr.ReadLine());
	mx = int.Parse(sr.ReadLine());
	Mx = int.Parse(sr.ReadLine());
	
	// c is min plus max on each axis, so c * 0.5 is the room midpoint used to turn door positions
	// into offsets.
	Vector2 c = new Vector2(Mx + mx, My + my);
	mr.width = Mx - mx;
	mr.height = My - my;
	
	EditorObjectType t;
	Vector2 p;
	int son, event_id;

	num = int.Parse(sr.ReadLine());
	
	bool has_enemy = false;
	
	for (int j = 0 ; j < num ; ++j) {
		
		{ layer = int.Parse(sr.ReadLine()); }
		// Value 5 is folded into 3 before the cast, so both take the same case below.
		if (layer == 5) { layer = 3; }
		t = (EditorObjectType) layer;
		
		p.x = int.Parse(sr.ReadLine());
		p.y = int.Parse(sr.ReadLine());
		
		{ inner_tile = int.Parse(sr.ReadLine()); }
		{ paint = int.Parse(sr.ReadLine()); }
		
		son = int.Parse(sr.ReadLine());
			
		event_id = int.Parse(sr.ReadLine());
		
		switch (t) {
		case EditorObjectType.DOOR:
			if (quest2) {
				// Door slots are appended at mr.num_doors, which this method does not reset.
				mr.door_id[mr.num_doors] = son;
				// quest2 packs warp and key into event_id: 13 means warp with key 2, while 4 means
				// a normal door with key 4.
				if (event_id > 10) {
					mr.door_warp[mr.num_doors] = true;
					mr.door_keys[mr.num_doors] = event_id - 11;
				}
				else {
					mr.door_warp[mr.num_doors] = false;
					mr.door_keys[mr.num_doors] = event_id;
				}
			}
			else {
				// Outside quest2 only event_id 0 or 1 links to the room in son; any other value
				// leaves the door unlinked (-1).
				mr.door_id[mr.num_doors] = (event_id < 2) ? son : -1;
			}
			
			// The x offset is snapped to the room edge: with mx=0, Mx=400 the midpoint is 200, so
			// a door at x 380 gives +180 and becomes +200. An offset of exactly 0 falls to the
			// left edge, -200.
			mr.door_offset[mr.num_doors] = (p - c * 0.5f);
			if (mr.door_offset[mr.num_doors].x > 0.0f) { mr.door_offset[mr.num_doors].x = mr.width * 0.5f; }
			else { mr.door_offset[mr.num_doors].x = mr.width * -0.5f; }
			
			mr.num_doors += 1;
			break;
		case EditorObjectType.ITEM:
			switch ((ItemType)event_id) {
			case ItemType.SAVE_STATION:
				mr.save = true;
				// A save station with son above 1 marks the room as a boss room on the map.
				if (son > 1) { mr.boss = true; }
				break;
			}
			
			switch ((ItemType)event_id) {
			case ItemType.COLLECTIBLE_BOOSTER: dc_booster++; break;
			case ItemType.COLLECTIBLE_HEALTH:  dc_health++; break;
			case ItemType.COLLECTIBLE_POWER:   dc_power++; break;
			}
			break;
		case EditorObjectType.ENEMY:
			has_enemy = true;
			break;
		}
	}
	
	// Counts rooms that hold at least one enemy, not enemies.
	if (has_enemy) { dc_with_enemy++; }
	
	sr.Close();
	return true;
}

/// <summary>
/// Reloads the tiles of room n only, with no player spawn, visit counting or music. Unlike
/// LoadLevelShell, it destroys and reloads the BG and BG2 layers even when their index is
/// unchanged, and it clears the FG layer without loading one.
/// </summary>
public void LoadLevelShellRaw(int n) {
	
	// The old indices are taken before the level file is read, so they hold the previous room's
	// values.
	level_bg2_old = level_bg2_idx;
	level_bg_old = level_bg_idx;
	level_fg_old = -1;
	
	// destroy level/bg tiles of previous room
	tile_lf_manager.DestroyAll();
	tile_lb_manager.DestroyAll();

	// load the level into front/back tile managers
	LoadLevelRaw("PPG_Level_" + RoomNumString(n));
	LoadLevelBack("PPG_Back_" + RoomNumString(n));
	
	if (level_bg2_idx < 0) { tile_bg2_manager.DestroyAll(); }
	else {
		tile_bg2_manager.DestroyAll();
		LoadBG2Layer("PPG_BG2_" + RGlobal.TwoDigits(level_bg2_idx));
	}
	
	if (level_bg_idx < 0) { tile_bg_manager.DestroyAll(); }
	else {
		tile_bg_manager.DestroyAll();
		LoadBGLayer("PPG_BG_" + RGlobal.TwoDigits(level_bg_idx));
	}
	
	tile_fg_manager.DestroyAll();
	
}

public void LoadLevelShell(bool from_save = false) {
	
	// A full reload sets every old index and atlas_old to -1, so every layer comparison below
	// fails and all layers load from scratch; the flag is cleared so this happens once.
	if (level_full_reload) {
		level_bg2_old = -1;
		level_bg_old = -1;
		level_fg_old = -1;
		tile_lb_manager.atlas_old = -1;
		tile_lf_manager.atlas_old = -1;
		tile_bg_manager.atlas_old = -1;
		tile_fg_manager.atlas_old = -1;
	}
	else {
		// On a normal room change the layer offsets restart at 0 and the current indices are saved
		// for comparison after LoadLevel.
		level_fg_offset = 0;
		level_bg_offset = 0;
		level_bg2_offset = 0;
		level_bg2_old = level_bg2_idx;
		level_bg_old = level_bg_idx;
		level_fg_old = level_fg_idx;
	}
	level_full_reload = false;
	
	SetRoomSky();
	
	room_locked = false;
	cb_possible = false;
	// Snapshot of whether the room was already cleared when entering.
	cb_completed = map_room[room_num].cleared;
	
	LoadLevel("PPG_Level_" + RoomNumString());
	tile_lb_manager.DestroyAll();
	LoadLevelBack("PPG_Back_" + RoomNumString());
	
	if (level_bg2_idx < 0) { tile_bg2_manager.DestroyAll(); }
	else {
		// The same index as the previous room keeps its tiles in place and skips the file read.
		if (level_bg2_idx == level_bg2_old) { }
		else {
			tile_bg2_manager.DestroyAll();
			LoadBG2Layer("PPG_BG2_" + RGlobal.TwoDigits(level_bg2_idx));
		}
	}
	
	if (level_bg_idx < 0) { tile_bg_manager.DestroyAll(); }
	else {
		if (level_bg_idx == level_bg_old) { }
		else {
			tile_bg_manager.DestroyAll();
			LoadBGLayer("PPG_BG_" + RGlobal.TwoDigits(level_bg_idx));
		}
	}
	
	if (level_fg_idx < 0) { tile_fg_manager.DestroyAll(); }
	else {
		if (level_fg_idx == level_fg_old) { }
		else {
			tile_fg_manager.DestroyAll();
			LoadFGLayer("PPG_FG_" + RGlobal.TwoDigits(level_fg_idx));
		}
	}
	
	// A first visit adds to the explore count and achievement, and room 6 forces the grenade help.
	// A revisit shows the map reminder on every second revisit, at counts 2, 4, 6 and so on.
	if (!map_room[room_num].visited) {
		if (room_num == 6) {
			DoHelpPopup(HelpPopup.HELP_GRENADE, true);		// FORCED TO TRUE
		}
		
		map_visit_count++;
		achieve_manager.AchieveMax(Achievement.ACH_FLAG_EXPLORE, map_visit_count);
	}
	else {
		map_revisit_count++;
		if ((map_revisit_count % 2) == 0) {
			MaybeShowMapReminder();
		}
	}
	
	// Set after the check so the branch above sees the state from before this entry.
	map_room[room_num].visited = true;
	
	UpdateRoomHasItems();
	
	// A negative room_prev means there is no door to come through, so the player is created at the
	// stored position.
	if (room_prev < 0) {	
		player.Create(player.position, true, from_save);
		door_face_right = player.facing_right;
	}
	else {
		Vector2 c = GetDoorPosition();
		
		// A door left of the origin makes the player face right and step 7.5 units to its right,
		// into the room; with a door at (-100, 0) the spawn is (-92.5, 0).
		door_face_right = (c.x < 0.0f);
		player.DoorSpawn(c + ((door_face_right) ? Vector2.right : -Vector2.right) * 7.5f, door_face_right);
	}
	
	// Gameplay music starts only while boss_pct is not positive.
	if (boss_pct <= 0.0f) {
		PlayMusicGameplay();
	}
	
	// Unused assets are unloaded only when the world number changes between rooms.
	if (old_world_num != room_world) { Resources.UnloadUnusedAssets(); }
	old_world_num = room_world;
}

public void UpdateRoomHasItems() {	// for map ui
	map_room[room_num].has_items = false;
	
	// Stops at the first live important item; the flag stays false when there is none.
	for (int i = 0; i < ItemManager.MAX_ITEMS; i++) {
		if (item_manager.item[i].alive && item_manager.item[i].important_item) {
			map_room[room_num].has_items = true;
			return;
		}
	}
}

public void UnlockRoom(bool boss = false) {
	room_locked = false;
	ClearRoomMaybe();
	item_manager.MarkTrapComplete();
	
	// The trap-end sound and popup are skipped in boss rooms.
	if (map_room[room_num].boss == false) {
		audio.PlayCue(89, 1.0f, 0.0f, false);
		ui_manager.CreateUIElement(Vector2.up * POPUP_Y1, 5000, UIElementType.TRAP_END);
	}

}

public void MaybeDropCollectible() {
	
	// Read before ClearRoomMaybe, which sets cleared to true.
	bool c = map_room[room_num].cleared;
	ClearRoomMaybe();
	// A bonus booster triggers the bonus popup only if one was actually found and moved. Otherwise
	// the minor popup shows on the first clear of the room, and a room cleared before gets
	// neither.
	if (cb_possible) {
		cb_possible = false;		// don't call this block of code again
		if (MoveCollectible()) {
			audio.PlayCue(90, 0.4f, 0.0f, false);
			ui_manager.CreateUIElement(Vector2.up * POPUP_Y2, 5000, UIElementType.BONUS_BOOSTER, LS("ENEMIES_CLEARED_BONUS"));
		}
	} else if (c == false) {
		audio.PlayCue(89, 0.6f, 0.0f, false);
		ui_manager.CreateUIElement(Vector2.up * POPUP_Y2, 5000, UIElementType.BONUS_BOOSTER_MINOR);
	}
}

/// <summary>
/// The clear count and achievement rise only the first time a room is marked cleared, so repeated
/// calls change nothing after that.
/// </summary>
public void ClearRoomMaybe() {
	bool c = map_room[room_num].cleared;
	map_room[room_num].cleared = true;
	
	if (c == false) {
		map_clear_count += 1;
		achieve_manager.AchieveMax(Achievement.ACH_FLAG_CLEAR, map_clear_count);
	}
}

public bool MoveCollectible() {
	Item i;
	
	// cb_position is updated even when no booster exists and false is returned.
	cb_position = item_manager.GetBestCBPosition();
	i = item_manager.GetItemByType(ItemType.COLLECTIBLE_BOOSTER);
	if (i != null) {
		// Both the physics body and the drawn position are moved so they stay in step.
		i.body.Position = cb_position.ToFVec();
		i.position = cb_position;
		i.PlayMoveEffect();
		return true;
	}
	
	return false;
}

public Vector2 GetDoorPosition() {
	Item d;
	
	// alt_door picks which door to use when room_prev connects through more than one.
	d = item_manager.GetDoorConnectedToRoom(room_prev, alt_door);
	if (d != null) {
		// Flyers appear at the door center; others are moved up by the door size minus twice the
		// player size, e.g. 16 - 2 * 4 = 8 units.
		if (player.CanFly()) {
			d.open_anim = 1.3f;
			return(d.position);
		}
		else {
			d.open_anim = 1.3f;
			return(d.position + Vector2.up * (d.size - player.size * 2.0f));
		}
	}
	else {
		// With no matching door, (0,0) is returned; LoadLevelShell then faces the player left and
		// spawns it at (-7.5, 0).
		return Vector2.zero;
	}

}

public string RoomNumString() { return RoomNumString(room_num);}
public string RoomNumString(int n) {
	// Pads to two digits for file names: 5 gives "05", 12 gives "12".
	return (n > 9) ? n.ToString() : "0" + n.ToString();
}

/// <summary>
/// Only records the target and sets room_goto_next; no room loads here.
/// </summary>
public void PrepareForNextRoom(int r, bool alt = false) {
	room_prev = room_num;
	room_num = r;
	room_goto_next = true;
	alt_door = alt;
}

public void ToNextRoom() {

	// The first time room 95 is entered, play switches to movie 4 with gameplay as the return
	// state, and this call skips ClearLevel and the room load.
	if (room_num == 95 && played_pre_mojo == false) {
		played_pre_mojo = true;
		ui_manager.DestroyAll();
		next_game_state = GameState.GS_MOVIE;
		sub_state = 0;
		movie_num = 04;
		return_game_state = GameState.GS_GAMEPLAY;
		return_sub_state = 0;
		return;
	}
	
	ClearLevel();

	LoadLevelShell();
}

/// <summary>
/// Layout is atlas index, left, right, tile count, then px, py, tx, ty, rot and flip per tile.
/// Tiles are written from index 0 and num_tiles is set to the count, so the old tiles must already
/// be destroyed.
/// </summary>
public void LoadBGLayer(string file_name) {
	TextAsset text_asset = (TextAsset)Resources.Load((quest2 ? "Quest2" : "Levels") + DIR_SEP + file_name, typeof(TextAsset));
	if (text_asset == null) { Debug.Log("BG LAYER NOT FOUND: " + file_name); return; }
	System.IO.StringReader sr = new System.IO.StringReader(text_asset.text);
	if (sr == null) { Debug.Log("BG LAYER NOT READABLE: " + file_name); return; }
	
	tile_bg_manager.atlas_index = int.Parse(sr.ReadLine());
	bg_left = int.Parse(sr.ReadLine());
	bg_right = int.Parse(sr.ReadLine());
	bg_width = bg_right - bg_left;
	int n = int.Parse(sr.ReadLine());
	tile_bg_manager.num_tiles = n;
	
	for (int i = 0; i < n; ++i) {
		tile_bg_manager.tiles[i].px = int.Parse(sr.ReadLine());
		tile_bg_manager.tiles[i].py = int.Parse(sr.ReadLine());
		tile_bg_manager.tiles[i].tx = int.Parse(sr.ReadLine());
		tile_bg_manager.tiles[i].ty = int.Parse(sr.ReadLine());
		tile_bg_manager.tiles[i].rot = int.Parse(sr.ReadLine());
		tile_bg_manager.tiles[i].flip = int.Parse(sr.ReadLine());
		tile_bg_manager.tiles[i].alive = true;
	}
	
	sr.Close();
	// The texture loads after all tiles are filled.
	tile_bg_manager.LoadTexture();
}

public void LoadBG2Layer(string file_name) {
	TextAsset text_asset = (TextAsset)Resources.Load((quest2 ? "Quest2" : "Levels") + DIR_SEP + file_name, typeof(TextAsset));
	if (text_asset == null) { Debug.Log("BG2 LAYER NOT FOUND: " + file_name); return; }
	System.IO.StringReader sr = new System.IO.StringReader(text_asset.text);
	if (sr == null) { Debug.Log("BG2 LAYER NOT READABLE: " + file_name); return; }
	
	tile_bg2_manager.atlas_index = int.Parse(sr.ReadLine());
	// These share bg_left, bg_right and bg_width with LoadBGLayer; when both reload in
	// LoadLevelShell, the BG layer runs second and its values win.
	bg_left = int.Parse(sr.ReadLine());
	bg_right = int.Parse(sr.ReadLine());
	bg_width = bg_right - bg_left;
	int n = int.Parse(sr.ReadLine());
	tile_bg2_manager.num_tiles = n;
	
	for (int i = 0; i < n; ++i) {
		tile_bg2_manager.tiles[i].px = int.Parse(sr.ReadLine());
		tile_bg2_manager.tiles[i].py = int.Parse(sr.ReadLine());
		tile_bg2_manager.tiles[i].tx = int.Parse(sr.ReadLine());
		tile_bg2_manager.tiles[i].ty = int.Parse(sr.ReadLine());
		tile_bg2_manager.tiles[i].rot = int.Parse(sr.ReadLine());
		tile_bg2_manager.tiles[i].flip = int.Parse(sr.ReadLine());
		tile_bg2_manager.tiles[i].alive = true;
	}
	
	sr.Close();
}

public void LoadFGLayer(string file_name) {
	TextAsset text_asset = (TextAsset)Resources.Load((quest2 ? "Quest2" : "Levels") + DIR_SEP + file_name, typeof(TextAsset));
	if (text_asset == null) { Debug.Log("FG LAYER NOT FOUND: " + file_name); return; }
	System.IO.StringReader sr = new System.IO.StringReader(text_asset.text);
	if (sr == null) { Debug.Log("FG LAYER NOT READABLE: " + file_name); return; }
	
	tile_fg_manager.atlas_index = int.Parse(sr.ReadLine());
	// The foreground keeps its own extents in fg_left, fg_right and fg_width.
	fg_left = int.Parse(sr.ReadLine());
	fg_right = int.Parse(sr.ReadLine());
	fg_width = fg_right - fg_left;
	int n = int.Parse(sr.ReadLine());
	tile_fg_manager.num_tiles = n;
	
	for (int i = 0; i < n; ++i) {
		tile_fg_manager.tiles[i].px = int.Parse(sr.ReadLine());
		tile_fg_manager.tiles[i].py = int.Parse(sr.ReadLine());
		tile_fg_manager.tiles[i].tx = int.Parse(sr.ReadLine());
		tile_fg_manager.tiles[i].ty = int.Parse(sr.ReadLine());
		tile_fg_manager.tiles[i].rot = int.Parse(sr.ReadLine());
		tile_fg_manager.tiles[i].flip = int.Parse(sr.ReadLine());
		tile_fg_manager.tiles[i].alive = true;
	}
	
	sr.Close();
	tile_fg_manager.LoadTexture();
}

public void LoadLevelBack(string file_name) {
	TextAsset text_asset = (TextAsset)Resources.Load((quest2 ? "Quest2" : "Levels") + DIR_SEP + file_name, typeof(TextAsset));
	if (text_asset == null) { Debug.Log("LEVEL BACK NOT FOUND: " + file_name); return; }
	System.IO.StringReader sr = new System.IO.StringReader(text_asset.text);
	if (sr == null) { Debug.Log("LEVEL BACK NOT READABLE: " + file_name); return; }
	
	tile_lb_manager.atlas_index = int.Parse(sr.ReadLine());
	int my, My;									// min/max
	{ my = int.Parse(sr.ReadLine()); }			// 0
	{ My = int.Parse(sr.ReadLine()); }			// 0
	int n = int.Parse(sr.ReadLine());			// num_tiles
	tile_lb_manager.num_tiles = n;
	
	for (int i = 0; i < n; ++i) {
		tile_lb_manager.tiles[i].px = int.Parse(sr.ReadLine());
		tile_lb_manager.tiles[i].py = int.Parse(sr.ReadLine());
		tile_lb_manager.tiles[i].tx = int.Parse(sr.ReadLine());
		tile_lb_manager.tiles[i].ty = int.Parse(sr.ReadLine());
		tile_lb_manager.tiles[i].rot = int.Parse(sr.ReadLine());
		tile_lb_manager.tiles[i].flip = int.Parse(sr.ReadLine());
		tile_lb_manager.tiles[i].alive = true;
	}
	sr.Close();
	
	// The texture is loaded after the tile count and tiles are set.
	tile_lb_manager.LoadTexture();
}

public void MaybeRoomPopup() {
	bool p = false;

	if (room_world == 2) {
		// The sewer achievement is added on every call in world 2, not just the first.
		achieve_manager.AchieveAdd(Achievement.ACH_FLAG_SEWERS);
		// Each new-area popup shows once per world through its visited flag; world 1 never gets
		// one.
		if (visited_sewer == false) {
			ui_manager.CreateUIElement(Vector2.up * POPUP_Y2, 1500, UIElementType.NEW_AREA, LS("AREA_SEWER"));
			visited_sewer = true;
			p = true;
		}
	}
	else if (room_world == 3) {
		if (visited_city == false) {
			ui_manager.CreateUIElement(Vector2.up * POPUP_Y2, 1500, UIElementType.NEW_AREA, LS("AREA_CITY"));
			visited_city = true;
			p = true;
		}
	}
	else if (room_world == 4) {
		if (visited_factory == false) {
			ui_manager.CreateUIElement(Vector2.up * POPUP_Y2, 1500, UIElementType.NEW_AREA, LS("AREA_FACTORY"));
			visited_factory = true;
			p = true;
		}
	}
	
	// One shared sound plays when any popup appeared on this call.
	if (p) {
		audio.PlayCue(89, 0.8f, 1.25f, false);
	}
}

}} // namespace
