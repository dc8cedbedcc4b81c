using UnityEngine;
using System.Xml.Serialization;
using System.IO;

namespace Ralvelia
{
    public partial class RGame
    {
        // for classic levels

        public void LoadLevel(string file_name)
        {
            // The asset is looked up under the Quest2 folder when quest2 is set, otherwise under
            // Levels, joined with DIR_SEP; a missing asset is logged and the method returns before
            // any game state is touched.
            var textFile = (TextAsset)Resources.Load((quest2 ? "Quest2" : "Levels") + DIR_SEP + file_name, typeof(TextAsset));
            if (textFile == null)
            {
                Debug.Log("LEVEL NOT FOUND: " + file_name);
                return;
            }
            // Values are read strictly in sequence, so the order of the ReadLine calls below is
            // the file format. At the end of the text ReadLine returns null and int.Parse then
            // throws, which leaves the fields already set in place and the rest unset.
            var reader = new StringReader(textFile.text);
            if (reader == null)
            {
                Debug.Log("LEVEL NOT READABLE: " + file_name);
                return;
            }

            // TILE SET
            tile_lf_manager.atlas_index = int.Parse(reader.ReadLine());

            // room_world is copied from the atlas index before MaybeRoomPopup and SetBGColor run,
            // so both see the new room's world rather than the previous room's.
            room_world = tile_lf_manager.atlas_index; // world to display on maps
            MaybeRoomPopup();
            SetBGColor();

            level_bg2_idx = int.Parse(reader.ReadLine());
            level_bg_idx = int.Parse(reader.ReadLine());
            level_fg_idx = int.Parse(reader.ReadLine());


            // BORDER
            lvl_border_top = int.Parse(reader.ReadLine());
            lvl_border_bottom = int.Parse(reader.ReadLine());
            lvl_border_left = int.Parse(reader.ReadLine());
            lvl_border_right = int.Parse(reader.ReadLine());

            // Each stored border is pushed 10 units outward; for example top 0, bottom 200, left 0
            // and right 320 become -10, 210, -10 and 330.
            lvl_border_top -= 10;
            lvl_border_bottom += 10;
            lvl_border_left -= 10;
            lvl_border_right += 10;

            // Centre and half extents use integer division on the widened borders. With the
            // example above, lvl_mid_x is 160, lvl_width_half 170, lvl_mid_y 100 and
            // lvl_height_half 110; an odd sum such as -10 + 331 truncates to 160.
            lvl_mid_x = (lvl_border_right + lvl_border_left) / 2;
            lvl_width_half = (lvl_border_right - lvl_border_left) / 2;
            lvl_mid_y = (lvl_border_bottom + lvl_border_top) / 2;
            lvl_height_half = (lvl_border_bottom - lvl_border_top) / 2;

            // OBJECTS
            int num_obj = int.Parse(reader.ReadLine());
            int ot;
            EditorObjectType o_type;
            Vector2 obj_p;
            int ext1, ext2, ext3, ext4;

            // These are declared outside the loop: enem counts every enemy record in the file, and
            // boss_room stays true once any object sets it.
            bool b_used = false;

            bool boss_room = false;
            int enem = 0;
            int idx = 0;
            // Each object takes seven lines: type, x, y and four extra integers whose use depends
            // on the type. The loop index i is both the object's room_id and its key in the room's
            // usable table, so reordering objects in a level file changes which saved usables
            // match which objects.
            for (int i = 0; i < num_obj; i++)
            {
                ot = int.Parse(reader.ReadLine());
                // Type code 5 is read as 3, so both codes load as the same EditorObjectType.
                if (ot == 5) ot = 3;
                o_type = (EditorObjectType)ot;
                obj_p.x = int.Parse(reader.ReadLine());
                obj_p.y = int.Parse(reader.ReadLine());
                ext1 = int.Parse(reader.ReadLine());
                ext2 = int.Parse(reader.ReadLine());
                ext3 = int.Parse(reader.ReadLine());
                ext4 = int.Parse(reader.ReadLine());

                // The lookup goes through room_num, so room_num must already name the room being
                // loaded.
                b_used = IsRoomObjectUsed(i);

                switch (o_type)
                {
                    case EditorObjectType.DOOR:
                        // Doors pass ext2, ext4 and ext3 to CreateItem in that order, which
                        // differs from the argument layout used for plain items below.
                        idx = item_manager.CreateItem(obj_p, ItemType.DOOR, ext2, ext4, ext3);
                        item_manager.item[idx].room_id = i; 
                        break;
                    case EditorObjectType.ITEM:
                        // For items, ext4 selects the ItemType and ext3 is passed last; idx is the
                        // slot returned by CreateItem and is used to tag the item with its file
                        // index.
                        idx = item_manager.CreateItem(obj_p, (ItemType)ext4, 0, ext3);
                        item_manager.item[idx].room_id = i; 
                        if (b_used)
                        {
                            // A used item whose ext4 is 9 marks the room for the boss handling
                            // after the loop; UseInstant puts the item straight into its used
                            // state.
                            if (ext4 == 9) boss_room = true;
                            item_manager.item[idx].UseInstant();
                        }
                        break;
                    case EditorObjectType.ENEMY:
                        // Enemies are not checked against the usable table; they are only counted,
                        // so that a room without enemies can be detected below.
                        idx = enemy_manager.CreateEnemy(obj_p, (EnemyType)ext4, ext3, false);
                        enemy_manager.enemy[idx].room_id = i; 

                        enem++;

                        break;
                    case EditorObjectType.PROP:
                        // The last argument combines two fields as ext3 + (ext2 - 5). For example,
                        // ext3 of 2 with ext2 of 7 gives 4, and an ext2 of 5 passes ext3 through
                        // unchanged.
                        idx = prop_manager.CreateProp(obj_p, (PropType)ext4, ext3 + (ext2 - 5));
                        prop_manager.prop[idx].room_id = i; 
                        if (b_used) prop_manager.prop[idx].UseInstant();
                        break;
                }
            }

            // This runs after all objects exist, so RemoveSome has the newly created enemies to
            // work on; it applies only to rooms already marked cleared on the map.
            if (map_room[room_num].cleared)
            {
                enemy_manager.RemoveSome(0.5f);
            }

            // enem counts the records in the file, not what RemoveSome left, so ClearRoomMaybe is
            // called only for rooms built with no enemy records at all.
            if (enem == 0)
            {
                ClearRoomMaybe();
            }
            

            // boss room i guess?
            if (boss_room)
            {
                // DestroyAll runs after RemoveSome, so in a boss room it overrides the partial
                // removal, and boss_pct restarts at 0.
                enemy_manager.DestroyAll();
                boss_pct = 0.0f;
            }


            // TILES
            int num_til = int.Parse(reader.ReadLine());
            // num_tiles is set before the loop and only the first num_til entries are written, so
            // tiles must already hold at least that many entries; each tile takes six integer
            // lines.
            tile_lf_manager.num_tiles = num_til;
            for (int i = 0; i < num_til; i++)
            {
                tile_lf_manager.tiles[i].px = int.Parse(reader.ReadLine());
                tile_lf_manager.tiles[i].py = int.Parse(reader.ReadLine());
                tile_lf_manager.tiles[i].tx = int.Parse(reader.ReadLine());
                tile_lf_manager.tiles[i].ty = int.Parse(reader.ReadLine());
                tile_lf_manager.tiles[i].rot = int.Parse(reader.ReadLine());
                tile_lf_manager.tiles[i].flip = int.Parse(reader.ReadLine());
                tile_lf_manager.tiles[i].alive = true;
            }

            // LINES
            int num_lines = int.Parse(reader.ReadLine());
            // Each line record is four floats and one bool. float.Parse follows the current
            // culture's number format, and bool.Parse accepts True or False in any letter case.
            line_manager.num_lines = num_lines;
            bool line_alive;
            for (int i = 0; i < num_lines; i++)
            {
                line_manager.line[i].p1.x = float.Parse(reader.ReadLine());
                line_manager.line[i].p1.y = float.Parse(reader.ReadLine());
                line_manager.line[i].p2.x = float.Parse(reader.ReadLine());
                line_manager.line[i].p2.y = float.Parse(reader.ReadLine());
                line_alive = bool.Parse(reader.ReadLine());
                // The stored bool is inverted: a file value of true leaves the line not alive, and
                // only lines that end up alive get CreateBody.
                line_manager.line[i].alive = !line_alive;
                if (!line_alive)
                {
                    line_manager.line[i].CreateBody();
                }
            }

            // update sky traces
            line_manager.SetSkyLine();

            // The reader is closed before tile_lf_manager loads the texture for the atlas index
            // read at the top.
            reader.Close();

            // load textures
            tile_lf_manager.LoadTexture();
        }

        /// <summary>
        /// Reads the same layout as LoadLevel but applies only the tile set, background indices,
        /// borders and tiles. It makes no popup call, creates no objects and leaves line_manager
        /// untouched.
        /// </summary>
        public void LoadLevelRaw(string file_name)
        {
            var textFile = (TextAsset)Resources.Load((quest2 ? "Quest2" : "Levels") + DIR_SEP + file_name, typeof(TextAsset));
            if (textFile == null)
            {
                Debug.Log("LEVEL NOT FOUND: " + file_name);
                return;
            }
            var reader = new StringReader(textFile.text);
            if (reader == null)
            {
                Debug.Log("LEVEL NOT READABLE: " + file_name);
                return;
            }

            // TILE SET
            tile_lf_manager.atlas_index = int.Parse(reader.ReadLine());
            room_world = tile_lf_manager.atlas_index; // world to display on maps
            SetBGColor();

            level_bg2_idx = int.Parse(reader.ReadLine());
            level_bg_idx = int.Parse(reader.ReadLine());
            level_fg_idx = int.Parse(reader.ReadLine());


            // BORDER
            lvl_border_top = int.Parse(reader.ReadLine());
            lvl_border_bottom = int.Parse(reader.ReadLine());
            lvl_border_left = int.Parse(reader.ReadLine());
            lvl_border_right = int.Parse(reader.ReadLine());
            lvl_border_top -= 10;
            lvl_border_bottom += 10;
            lvl_border_left -= 10;
            lvl_border_right += 10;

            lvl_mid_x = (lvl_border_right + lvl_border_left) / 2;
            lvl_width_half = (lvl_border_right - lvl_border_left) / 2;
            lvl_mid_y = (lvl_border_bottom + lvl_border_top) / 2;
            lvl_height_half = (lvl_border_bottom - lvl_border_top) / 2;

            // OBJECTS
            int num_obj = int.Parse(reader.ReadLine());
            EditorObjectType o_type;
            Vector2 obj_p;
            int ext1, ext2, ext3, ext4;
            for (int i = 0; i < num_obj; i++)
            {
                // Object records are still read field by field and then discarded, because the
                // tile section can only be reached by consuming exactly seven lines per object.
                o_type = (EditorObjectType)int.Parse(reader.ReadLine());
                obj_p.x = int.Parse(reader.ReadLine());
                obj_p.y = int.Parse(reader.ReadLine());
                ext1 = int.Parse(reader.ReadLine());
                ext2 = int.Parse(reader.ReadLine());
                ext3 = int.Parse(reader.ReadLine());
                ext4 = int.Parse(reader.ReadLine());

            }


            // TILES
            int num_til = int.Parse(reader.ReadLine());
            // The tile layout and the array-size precondition are the same as in LoadLevel.
            tile_lf_manager.num_tiles = num_til;
            for (int i = 0; i < num_til; i++)
            {
                tile_lf_manager.tiles[i].px = int.Parse(reader.ReadLine());
                tile_lf_manager.tiles[i].py = int.Parse(reader.ReadLine());
                tile_lf_manager.tiles[i].tx = int.Parse(reader.ReadLine());
                tile_lf_manager.tiles[i].ty = int.Parse(reader.ReadLine());
                tile_lf_manager.tiles[i].rot = int.Parse(reader.ReadLine());
                tile_lf_manager.tiles[i].flip = int.Parse(reader.ReadLine());
                tile_lf_manager.tiles[i].alive = true;
            }

            // LINES
            int num_lines = int.Parse(reader.ReadLine());

            // Line records are parsed but not stored, and line_manager.num_lines keeps its old
            // value. The parsing still runs, so a malformed value here throws even though nothing
            // uses it.
            float line_p;
            bool line_alive;
            for (int i = 0; i < num_lines; i++)
            {
                line_p = float.Parse(reader.ReadLine());
                line_p = float.Parse(reader.ReadLine());
                line_p = float.Parse(reader.ReadLine());
                line_p = float.Parse(reader.ReadLine());
                line_alive = bool.Parse(reader.ReadLine());
            }


            reader.Close();

            // load textures
            tile_lf_manager.LoadTexture();
        }




        // prevent soft locking + overcomplication
        public bool IsRoomObjectUsed(int n)
        {
            // Scans the eight usable entries of the current room and returns the used flag of the
            // first entry that holds object index n; an index not found in the table counts as
            // unused.
            for (int i = 0; i < 8; i++)
            {
                if (room_usables[room_num].usable_object[i] == n)
                {
                    return room_usables[room_num].usable_used[i];
                }
            }
            return false;
        }
        /// <summary>
        /// Records object n as used in the first entry of the current room that holds -1. If all
        /// eight entries are taken, nothing is recorded. Existing entries for n are not searched,
        /// so a repeat call fills another entry while IsRoomObjectUsed still answers from the first
        /// match.
        /// </summary>
        public void MarkObjectUsed(int n)
        {
            for (int i = 0; i < 8; i++)
            {
                if (room_usables[room_num].usable_object[i] == -1)
                {
                    room_usables[room_num].usable_object[i] = n;
                    room_usables[room_num].usable_used[i] = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Asks each of the four tile managers (bg, lb, lf, fg) to load its texture through its WWW
        /// loader.
        /// </summary>
        public void LoadTexturesWWW()
        {
            Debug.Log("Loading WWW-style textures");
            tile_bg_manager.LoadTextureWWW();
            tile_lb_manager.LoadTextureWWW();
            tile_lf_manager.LoadTextureWWW();
            tile_fg_manager.LoadTextureWWW();
        }

        /// <summary>
        /// Only rooms flagged alive are marked visited; all other map_room entries up to MAX_ROOMS
        /// are left as they are.
        /// </summary>
        public void CheatMarkAllRoomsVisited()
        {
            for (int i = 0; i < MAX_ROOMS; i++)
            {
                if (map_room[i].alive) map_room[i].visited = true;
            }
        }






        /// <summary>
        /// Creates three local and three cloud slots, each given a reference to this game. The
        /// load, merge and save methods all index these arrays, so this must run first.
        /// </summary>
        public void InitSaveLoad()
        {
            save_slots = new SaveSlot[3];
            cloud_slots = new SaveSlot[3];

            for (int i = 0; i < 3; i++)
            {
                save_slots[i] = new SaveSlot(this);
                cloud_slots[i] = new SaveSlot(this);
            }
        }


        /// <summary>
        /// Setting delete_save first makes every later SaveToDevice call return at once, so the
        /// wiped store is not refilled from values still held in memory; Flush persists the
        /// deletion right away.
        /// </summary>
        public void DeleteSave()
        {
            delete_save = true;
            PreviewLabs.PlayerPrefs.DeleteAll();
            PreviewLabs.PlayerPrefs.Flush();
        }


        /// <summary>
        /// Each LocalGet call returns the stored value when its key exists and otherwise returns
        /// the default it was given, which here is mostly the field's current value. A missing key
        /// therefore usually leaves the field unchanged. The exceptions are room flags, which fall
        /// back to 0, help flags, which fall back to false, and the first five graphics options,
        /// which fall back to UnityManager's values.
        /// </summary>
        public void LoadFromDevice()
        {
            RGlobal.DebugLog("Loading Data", false);
            // achievements
            any_slots_used = false;

            // Achievement keys are AV and AC plus the index, for 19 entries. The weapon-kill keys
            // follow the array's length, so a longer array simply finds no stored keys for its new
            // entries and keeps their defaults.
            for (int i = 0; i < 19; i++)
            {
                achieve_manager.achieve_value[i] = LocalGetLong("AV" + i.ToString(), achieve_manager.achieve_value[i]);
                achieve_manager.achieve_complete[i] = LocalGetBool("AC" + i.ToString(), achieve_manager.achieve_complete[i]);
            }
            for (int i = 0; i < achieve_manager.variety_weapon_kills.Length; i++)
            {
                achieve_manager.variety_weapon_kills[i] = LocalGetInt("AWK" + i, achieve_manager.variety_weapon_kills[i]);
            }
            q2_unlocked = LocalGetBool("Q2U", q2_unlocked);

            for (int i = 0; i < 3; i++)
            {
                // SVER has no slot prefix, so all three slots read the same stored value.
                save_slots[i].version = LocalGetInt("SVER", save_slots[i].version);

                // Slot keys are S, then the slot number, then a field code; for example, S1NS
                // holds slot 1's num_saves. Any slot with saves sets any_slots_used.
                save_slots[i].num_saves = LocalGetInt("S" + i.ToString() + "NS", save_slots[i].num_saves);
                if (save_slots[i].num_saves > 0) any_slots_used = true;

                save_slots[i].area_progress = LocalGetInt("S" + i.ToString() + "AP", save_slots[i].area_progress);
                save_slots[i].robots_destroyed = LocalGetInt("S" + i.ToString() + "RD", save_slots[i].robots_destroyed);
                save_slots[i].diff_level = LocalGetInt("S" + i.ToString() + "DL", save_slots[i].diff_level);
                save_slots[i].room_num = LocalGetInt("S" + i.ToString() + "RN", save_slots[i].room_num);
                for (int j = 0; j < MAX_ROOMS; j++)
                {
                    // Room flags fall back to 0 and are decoded before the usable loop, because
                    // that loop's bound, num_usables, is read after DecodeFlags. Usable keys add R
                    // with the room number and U with the entry index, as in S1R12U3.
                    save_slots[i].room_data[j].flags = LocalGetInt("S" + i.ToString() + "R" + j.ToString() + "F", 0);
                    save_slots[i].room_data[j].DecodeFlags();
                    // usables
                    for (int k = 0; k < save_slots[i].room_data[j].num_usables; k++)
                    {
                        save_slots[i].room_data[j].usable_objects[k] = LocalGetInt("S" + i.ToString() + "R" + j.ToString() + "U" + k.ToString(), save_slots[i].room_data[j].usable_objects[k]);
                    }
                }

                save_slots[i].pw_energy = LocalGetBool("S" + i.ToString() + "PWE", save_slots[i].pw_energy);
                save_slots[i].pw_laser = LocalGetBool("S" + i.ToString() + "PWL", save_slots[i].pw_laser);
                save_slots[i].pw_girl = LocalGetBool("S" + i.ToString() + "PWG", save_slots[i].pw_girl);
                save_slots[i].p_girl_current = LocalGetInt("S" + i.ToString() + "PGC", save_slots[i].p_girl_current);
                save_slots[i].p_girl_max = LocalGetInt("S" + i.ToString() + "PGM", save_slots[i].p_girl_max);
                save_slots[i].p_weapon_current = LocalGetInt("S" + i.ToString() + "PWC", save_slots[i].p_weapon_current);
                save_slots[i].p_coll_booster = LocalGetInt("S" + i.ToString() + "PCB", save_slots[i].p_coll_booster);
                save_slots[i].p_coll_health = LocalGetInt("S" + i.ToString() + "PCH", save_slots[i].p_coll_health);
                save_slots[i].p_coll_power = LocalGetInt("S" + i.ToString() + "PCP", save_slots[i].p_coll_power);
                save_slots[i].p_booster_max = LocalGetInt("S" + i.ToString() + "PBM", save_slots[i].p_booster_max);

                for (int j = 0; j < 11; j++)
                {
                    save_slots[i].p_upgrades[j] = LocalGetInt("S" + i.ToString() + "PU" + j.ToString(), save_slots[i].p_upgrades[j]);
                }
                for (int j = 0; j < 5; j++)
                {
                    save_slots[i].p_boosters[j] = LocalGetInt("S" + i.ToString() + "PB" + j.ToString(), save_slots[i].p_boosters[j]);
                }
                // save_version is read from the unprefixed SVR key once per slot pass and gets the
                // same value each time.
                save_version = LocalGetInt("SVR", save_version);
                save_slots[i].quest2 = LocalGetBool("S" + i.ToString() + "Q2", save_slots[i].quest2);
                save_slots[i].num_keys = LocalGetInt("S" + i.ToString() + "NK", save_slots[i].num_keys);
                // This must follow the room loop, because NeedToClarifySlots compares the counts
                // it produces.
                save_slots[i].UpdateStats(); // updates rooms visited + rooms cleared from room data
            }

            // These five graphics options fall back to UnityManager's constants rather than to
            // their current fields, which matches SaveToDevice storing those constants under the
            // same keys.
            opt_gfx_detail = LocalGetInt("OXD", UnityManager.IDETAIL);
            opt_gfx_particles = LocalGetInt("OXP", UnityManager.IPARTICLE);
            opt_gfx_tex = LocalGetInt("OXT", UnityManager.ITEXTURE);
            opt_gfx_texui = LocalGetInt("OXTU", UnityManager.ITEXTUREUI);
            opt_gfx_extra = LocalGetInt("OXE", UnityManager.IEXTRA);

            opt_gfx_vsync = LocalGetBool("OXVS", opt_gfx_vsync);
            opt_gfx_pixel = LocalGetInt("OXPX", opt_gfx_pixel);

            opt_classic = LocalGetBool("OCLA", opt_classic);

            opt_volume_music = LocalGetInt("OVM", opt_volume_music);
            opt_volume_sfx = LocalGetInt("OVF", opt_volume_sfx);
            opt_language = LocalGetInt("OLG", opt_language);

            // opt_icloud is loaded here, and its value decides at the end of this method whether
            // the cloud merge runs.
            opt_icloud = LocalGetBool("OIC", opt_icloud);

            // controller size + flip
            opt_vc_size = LocalGetInt("OCS", opt_vc_size);
            opt_vc_flip = LocalGetBool("OCF", opt_vc_flip);
            opt_allow_gamepad = LocalGetBool("OCG", opt_allow_gamepad);
            // Controller offsets use the keys OCOX and OCOY plus the index, one pair for each
            // entry of opt_vc_offset.
            for (int i = 0; i < opt_vc_offset.Length; i++)
            {
                opt_vc_offset[i].x = LocalGetFloat("OCOX" + i, opt_vc_offset[i].x);
                opt_vc_offset[i].y = LocalGetFloat("OCOY" + i, opt_vc_offset[i].y);
            }

            //
            // LOAD FULL GFX SETTINGS

            opt_gfx_res_idx = LocalGetInt("OXRI", opt_gfx_res_idx);
            opt_gfx_res_custom = LocalGetBool("OXRC", opt_gfx_res_custom);
            opt_gfx_fullscreen = LocalGetBool("OXFS", opt_gfx_fullscreen);
            opt_gfx_bloom = LocalGetBool("OXBM", opt_gfx_bloom);
            opt_gfx_blur = LocalGetBool("OXBR", opt_gfx_blur);
            opt_gfx_contrast = LocalGetBool("OXCT", opt_gfx_contrast);

            for (int i = 0; i < 12; i++)
            {
                // Help flags default to false, so a missing key clears a flag that was set in
                // memory.
                help_done[i] = LocalGetBool("HP" + i.ToString(), false);
            }

            // The merge runs only after all local values are in place, because it checks whether
            // the local slots are blank.
            if (opt_icloud)
                LoadAndMergeCloud();
        }



        /// <summary>
        /// Fills cloud_slots from cloud keys that use the same names as local storage. Achievements
        /// and q2_unlocked pass their current values as defaults, while slot fields use the Raw
        /// getters, which take no default, so every cloud slot field is overwritten. any_slots_used
        /// can only be set to true here, on top of the local result.
        /// </summary>
        public void LoadAndMergeCloud()
        {
            Debug.Log("LOADING CLOUD DATA");
            for (int i = 0; i < 19; i++)
            {
                achieve_manager.achieve_value[i] = CloudGetLong("AV" + i.ToString(), achieve_manager.achieve_value[i]);
                achieve_manager.achieve_complete[i] = CloudGetBool("AC" + i.ToString(), achieve_manager.achieve_complete[i]);
            }
            for (int i = 0; i < achieve_manager.variety_weapon_kills.Length; i++)
            {
                achieve_manager.variety_weapon_kills[i] = CloudGetInt("AWK" + i, achieve_manager.variety_weapon_kills[i]);
            }
            q2_unlocked = CloudGetBool("Q2U", q2_unlocked);

            for (int i = 0; i < 3; i++)
            {
                cloud_slots[i].version = CloudGetIntRaw("SVER");

                cloud_slots[i].num_saves = CloudGetIntRaw("S" + i.ToString() + "NS");
                if (cloud_slots[i].num_saves > 0) any_slots_used = true;

                cloud_slots[i].area_progress = CloudGetIntRaw("S" + i.ToString() + "AP");
                cloud_slots[i].robots_destroyed = CloudGetIntRaw("S" + i.ToString() + "RD");
                cloud_slots[i].diff_level = CloudGetIntRaw("S" + i.ToString() + "DL");
                cloud_slots[i].room_num = CloudGetIntRaw("S" + i.ToString() + "RN");
                for (int j = 0; j < MAX_ROOMS; j++)
                {
                    cloud_slots[i].room_data[j].flags = CloudGetIntRaw("S" + i.ToString() + "R" + j.ToString() + "F");
                    cloud_slots[i].room_data[j].DecodeFlags();
                    // usables
                    for (int k = 0; k < cloud_slots[i].room_data[j].num_usables; k++)
                    {
                        cloud_slots[i].room_data[j].usable_objects[k] = CloudGetIntRaw("S" + i.ToString() + "R" + j.ToString() + "U" + k.ToString());
                    }
                }

                cloud_slots[i].pw_energy = CloudGetBoolRaw("S" + i.ToString() + "PWE");
                cloud_slots[i].pw_laser = CloudGetBoolRaw("S" + i.ToString() + "PWL");
                cloud_slots[i].pw_girl = CloudGetBoolRaw("S" + i.ToString() + "PWG");
                cloud_slots[i].p_girl_current = CloudGetIntRaw("S" + i.ToString() + "PGC");
                cloud_slots[i].p_girl_max = CloudGetIntRaw("S" + i.ToString() + "PGM");
                cloud_slots[i].p_weapon_current = CloudGetIntRaw("S" + i.ToString() + "PWC");
                cloud_slots[i].p_coll_booster = CloudGetIntRaw("S" + i.ToString() + "PCB");
                cloud_slots[i].p_coll_health = CloudGetIntRaw("S" + i.ToString() + "PCH");
                cloud_slots[i].p_coll_power = CloudGetIntRaw("S" + i.ToString() + "PCP");
                cloud_slots[i].p_booster_max = CloudGetIntRaw("S" + i.ToString() + "PBM");

                for (int j = 0; j < 11; j++)
                {
                    cloud_slots[i].p_upgrades[j] = CloudGetIntRaw("S" + i.ToString() + "PU" + j.ToString());
                }
                for (int j = 0; j < 5; j++)
                {
                    cloud_slots[i].p_boosters[j] = CloudGetIntRaw("S" + i.ToString() + "PB" + j.ToString());
                }
                cloud_slots[i].quest2 = CloudGetBoolRaw("S" + i.ToString() + "Q2");
                cloud_slots[i].num_keys = CloudGetIntRaw("S" + i.ToString() + "NK");
                // Recomputes the visited and cleared counts of the cloud slot so that
                // NeedToClarifySlots can compare them with the local slot's counts.
                cloud_slots[i].UpdateStats();
            }

            // no local slots used at all: take the cloud slots
            if (AllLocalSlotsBlank())
            {
                // Copies all three cloud slots over the local ones. Nothing here writes to the
                // device, so the copy stays in memory until the next SaveToDevice.
                ChooseCloudSlots();
            }
        }


        public bool AllLocalSlotsBlank()
        {
            // True only when no local slot has num_saves above 0; a slot with a count of 0 or less
            // counts as blank.
            bool allBlank = true;
            for (int i = 0; i < 3; i++)
            {
                if (save_slots[i].num_saves > 0) allBlank = false;
            }
            return allBlank;
        }


        public void ChooseLocalSlots()
        {
            // Local data wins: each cloud slot is overwritten from its local slot, the opposite
            // direction from ChooseCloudSlots.
            for (int i = 0; i < 3; i++) CopyToCloudSlot(i);
        }
        public void ChooseCloudSlots()
        {
            Debug.Log("LOADING CLOUD SLOTS");
            for (int i = 0; i < 3; i++) CopyToLocalSlot(i);
        }

        /// <summary>
        /// Copies cloud slot s into local slot s; s must be 0, 1 or 2.
        /// </summary>
        public void CopyToLocalSlot(int s)
        {
            save_slots[s].CopyFrom(cloud_slots[s]);
        }
        public void CopyToCloudSlot(int s)
        {
            cloud_slots[s].CopyFrom(save_slots[s]);
        }

        /// <summary>
        /// Decides whether the player has to choose between local and cloud data; the answer is
        /// always false while opt_icloud is off.
        /// </summary>
        public bool NeedToClarifySlots()
        {
            if (opt_icloud)
            {
                bool noLocal = true;
                bool hasCloud = false;
                for (int i = 0; i < 3; i++)
                {
                    // if unequal rooms visited but cloud > 0, check rooms cleared + diff level if unequal
                    if (save_slots[i].rooms_visited != cloud_slots[i].rooms_visited && cloud_slots[i].rooms_visited > 0)
                    {
                        // Returns at the first slot that qualifies. For example, local 10 visited
                        // and 4 cleared against cloud 12 visited and 5 cleared gives true, while
                        // cloud 12 and 4 with an equal diff_level does not. A cloud slot with no
                        // visited rooms never passes this test.
                        if (save_slots[i].rooms_cleared != cloud_slots[i].rooms_cleared
                            || save_slots[i].diff_level != cloud_slots[i].diff_level)
                        {
                            return true;
                        }
                    }
                    if (save_slots[i].rooms_visited > 0) noLocal = false;
                    if (cloud_slots[i].rooms_visited > 0) hasCloud = true;
                }
                // Also asks when no local slot has a visited room but some cloud slot does. This
                // test uses rooms_visited, whereas AllLocalSlotsBlank uses num_saves.
                if (noLocal && hasCloud) return true;
            }
            return false;
        }


        /// <summary>
        /// The game is copied into cur_slot before SaveToDevice writes all slots, so this order
        /// matters. The popup is skipped when silent is true, and the num_saves incremented here is
        /// this game's own field, not the slot's.
        /// </summary>
        public void SaveGameToCurrentSlot(bool silent = false)
        {
            any_slots_used = true;
            if (!silent) ui_manager.CreateUIElement(Vector2.up * POPUP_Y1, 5000, UIElementType.SAVED_GAME);
            num_saves++;
            save_slots[cur_slot].SaveCurrentGameToSlot();
            SaveToDevice();
            // save_timer restarts at 0 after each save.
            save_timer = 0.0f;
        }

        public void SaveToDevice()
        {
            // While delete_save is set, nothing is written.
            if (delete_save) return;
            // achievements
            RGlobal.DebugLog("Saving Data", true);
            for (int i = 0; i < 19; i++)
            {
                LocalSetLong("AV" + i.ToString(), achieve_manager.achieve_value[i]);
                LocalSetBool("AC" + i.ToString(), achieve_manager.achieve_complete[i]);
            }
            for (int i = 0; i < achieve_manager.variety_weapon_kills.Length; i++)
            {
                LocalSetInt("AWK" + i, achieve_manager.variety_weapon_kills[i]);
            }
            LocalSetBool("Q2U", q2_unlocked);

            for (int i = 0; i < 3; i++)
            {
                // Each pass overwrites SVER, so the stored value ends up as slot 2's version.
                LocalSetInt("SVER", save_slots[i].version);
                LocalSetInt("S" + i.ToString() + "NS", save_slots[i].num_saves);
                LocalSetInt("S" + i.ToString() + "AP", save_slots[i].area_progress);
                LocalSetInt("S" + i.ToString() + "RD", save_slots[i].robots_destroyed);
                LocalSetInt("S" + i.ToString() + "DL", save_slots[i].diff_level);
                LocalSetInt("S" + i.ToString() + "RN", save_slots[i].room_num);
                for (int j = 0; j < MAX_ROOMS; j++)
                {
                    // EncodeFlags packs the room data into flags before they are written; it is
                    // the inverse of the DecodeFlags call in LoadFromDevice.
                    save_slots[i].room_data[j].EncodeFlags();
                    LocalSetInt("S" + i.ToString() + "R" + j.ToString() + "F", save_slots[i].room_data[j].flags);
                    // usables
                    for (int k = 0; k < save_slots[i].room_data[j].num_usables; k++)
                    {
                        LocalSetInt("S" + i.ToString() + "R" + j.ToString() + "U" + k.ToString(), save_slots[i].room_data[j].usable_objects[k]);
                    }
                }

                LocalSetBool("S" + i.ToString() + "PWE", save_slots[i].pw_energy);
                LocalSetBool("S" + i.ToString() + "PWL", save_slots[i].pw_laser);
                LocalSetBool("S" + i.ToString() + "PWG", save_slots[i].pw_girl);
                LocalSetInt("S" + i.ToString() + "PGC", save_slots[i].p_girl_current);
                LocalSetInt("S" + i.ToString() + "PGM", save_slots[i].p_girl_max);
                LocalSetInt("S" + i.ToString() + "PWC", save_slots[i].p_weapon_current);
                LocalSetInt("S" + i.ToString() + "PCB", save_slots[i].p_coll_booster);
                LocalSetInt("S" + i.ToString() + "PCH", save_slots[i].p_coll_health);
                LocalSetInt("S" + i.ToString() + "PCP", save_slots[i].p_coll_power);
                LocalSetInt("S" + i.ToString() + "PBM", save_slots[i].p_booster_max);

                for (int j = 0; j < 11; j++)
                {
                    LocalSetInt("S" + i.ToString() + "PU" + j.ToString(), save_slots[i].p_upgrades[j]);
                }
                for (int j = 0; j < 5; j++)
                {
                    LocalSetInt("S" + i.ToString() + "PB" + j.ToString(), save_slots[i].p_boosters[j]);
                }

                LocalSetBool("S" + i.ToString() + "Q2", save_slots[i].quest2);
                LocalSetInt("S" + i.ToString() + "NK", save_slots[i].num_keys);

                // The derived stats are refreshed after writing; they are not stored as keys
                // themselves.
                save_slots[i].UpdateStats();
            }

            // options
            LocalSetInt("OXD", UnityManager.IDETAIL);
            LocalSetInt("OXP", UnityManager.IPARTICLE);
            LocalSetInt("OXT", UnityManager.ITEXTURE);
            LocalSetInt("OXTU", UnityManager.ITEXTUREUI);
            LocalSetInt("OXE", UnityManager.IEXTRA);

            LocalSetBool("OXVS", opt_gfx_vsync);
            LocalSetInt("OXPX", opt_gfx_pixel);

            LocalSetBool("OCLA", opt_classic);

            LocalSetInt("OVM", opt_volume_music);
            LocalSetInt("OVF", opt_volume_sfx);
            LocalSetInt("OLG", opt_language);

            LocalSetBool("OIC", opt_icloud);

            // controller size + flip
            LocalSetInt("OCS", opt_vc_size);
            LocalSetBool("OCF", opt_vc_flip);
            LocalSetBool("OCG", opt_allow_gamepad);
            for (int i = 0; i < opt_vc_offset.Length; i++)
            {
                LocalSetFloat("OCOX" + i, opt_vc_offset[i].x);
                LocalSetFloat("OCOY" + i, opt_vc_offset[i].y);
            }

            LocalSetInt("OXRI", opt_gfx_res_idx);
            LocalSetBool("OXRC", opt_gfx_res_custom);
            LocalSetBool("OXFS", opt_gfx_fullscreen);
            LocalSetBool("OXBM", opt_gfx_bloom);
            LocalSetBool("OXBR", opt_gfx_blur);
            LocalSetBool("OXCT", opt_gfx_contrast);

            // SVR is written once here, while LoadFromDevice reads it inside its slot loop.
            LocalSetInt("SVR", save_version);
            for (int i = 0; i < 12; i++)
            {
                LocalSetBool("HP" + i.ToString(), help_done[i]);
            }

            LocalFlush(); // flush now
        }





        /// <summary>
        /// Writes the local slots through the cloud setters under the same keys as SaveToDevice;
        /// unlike SaveToDevice, it does not check delete_save.
        /// </summary>
        public void SaveToCloud()
        {
            Debug.Log("SAVING CLOUD DATA");
            for (int i = 0; i < 19; i++)
            {
                CloudSetLong("AV" + i.ToString(), achieve_manager.achieve_value[i]);
                CloudSetBool("AC" + i.ToString(), achieve_manager.achieve_complete[i]);
            }
            for (int i = 0; i < achieve_manager.variety_weapon_kills.Length; i++)
            {
                CloudSetInt("AWK" + i, achieve_manager.variety_weapon_kills[i]);
            }
            CloudSetBool("Q2U", q2_unlocked);

            for (int i = 0; i < 3; i++)
            {
                CloudSetInt("SVER", save_slots[i].version);
                CloudSetInt("S" + i.ToString() + "NS", save_slots[i].num_saves);
                CloudSetInt("S" + i.ToString() + "AP", save_slots[i].area_progress);
                CloudSetInt("S" + i.ToString() + "RD", save_slots[i].robots_destroyed);
                CloudSetInt("S" + i.ToString() + "DL", save_slots[i].diff_level);
                CloudSetInt("S" + i.ToString() + "RN", save_slots[i].room_num);
                for (int j = 0; j < MAX_ROOMS; j++)
                {
                    // Flags are re-encoded here as well, so SaveToCloud does not depend on
                    // SaveToDevice having run first.
                    save_slots[i].room_data[j].EncodeFlags();
                    CloudSetInt("S" + i.ToString() + "R" + j.ToString() + "F", save_slots[i].room_data[j].flags);
                    // usables
                    for (int k = 0; k < save_slots[i].room_data[j].num_usables; k++)
                    {
                        CloudSetInt("S" + i.ToString() + "R" + j.ToString() + "U" + k.ToString(), save_slots[i].room_data[j].usable_objects[k]);
                    }
                }

                CloudSetBool("S" + i.ToString() + "PWE", save_slots[i].pw_energy);
                CloudSetBool("S" + i.ToString() + "PWL", save_slots[i].pw_laser);
                CloudSetBool("S" + i.ToString() + "PWG", save_slots[i].pw_girl);
                CloudSetInt("S" + i.ToString() + "PGC", save_slots[i].p_girl_current);
                CloudSetInt("S" + i.ToString() + "PGM", save_slots[i].p_girl_max);
                CloudSetInt("S" + i.ToString() + "PWC", save_slots[i].p_weapon_current);
                CloudSetInt("S" + i.ToString() + "PCB", save_slots[i].p_coll_booster);
                CloudSetInt("S" + i.ToString() + "PCH", save_slots[i].p_coll_health);
                CloudSetInt("S" + i.ToString() + "PCP", save_slots[i].p_coll_power);
                CloudSetInt("S" + i.ToString() + "PBM", save_slots[i].p_booster_max);

                for (int j = 0; j < 11; j++)
                {
                    CloudSetInt("S" + i.ToString() + "PU" + j.ToString(), save_slots[i].p_upgrades[j]);
                }
                for (int j = 0; j < 5; j++)
                {
                    CloudSetInt("S" + i.ToString() + "PB" + j.ToString(), save_slots[i].p_boosters[j]);
                }

                CloudSetBool("S" + i.ToString() + "Q2", save_slots[i].quest2);
                CloudSetInt("S" + i.ToString() + "NK", save_slots[i].num_keys);

                // cloud and local are now synched after flush!
                cloud_slots[i].CopyFrom(save_slots[i]);
            }

            // CloudFlush runs only after all three slots have been written and copied into
            // cloud_slots.
            CloudFlush();
        }



        public void LocalFlush()
        {
            // SaveToDevice calls this once after all keys are set, so the whole save is persisted
            // in a single flush.
            PreviewLabs.PlayerPrefs.Flush();
        }
        public void CloudFlush()
        {
        }





        // CLOUD SAVING/LOADING

        public long CloudGetLong(string s, long default_value)
        {
            return default_value; // STUB OUT
        }
        public long CloudGetLongRaw(string s, long default_value)
        {
            return 0; // STUB OUT
        }
        public int CloudGetIntRaw(string s)
        {
            return 0; // STUB OUT
        }
        public int CloudGetInt(string s, int default_value)
        {
            return default_value; // STUB OUT
        }
        public float CloudGetFloat(string s, float default_value)
        {
            return default_value; // STUB OUT
        }
        public float CloudGetFloatLOW(string s, float default_value)
        {
            return default_value; // STUB OUT
        }
        public string CloudGetStringNoCompare(string s, string default_value)
        {
            return default_value; // STUB OUT
        }
        public bool CloudGetBool(string s, bool default_value)
        {
            return default_value; // STUB OUT
        }
        public bool CloudGetBoolRaw(string s)
        {
            return false; // STUB OUT
        }

        public void CloudSetLong(string s, long new_value)
        {
        }
        public void CloudSetInt(string s, int new_value)
        {
        }
        public void CloudSetFloat(string s, float new_value)
        {
        }
        public void CloudSetString(string s, string new_value)
        {
        }
        public void CloudSetBool(string s, bool new_value)
        {
        }







        // LOCAL SAVING/LOADING

        public long LocalGetLong(string s, long default_value)
        {
            // Checking HasKey first is what lets callers fall back to a default; GetLong is called
            // only for keys that exist.
            if (PreviewLabs.PlayerPrefs.HasKey(s)) return PreviewLabs.PlayerPrefs.GetLong(s);
            return default_value;
        }
        public int LocalGetInt(string s, int default_value)
        {
            if (PreviewLabs.PlayerPrefs.HasKey(s)) return PreviewLabs.PlayerPrefs.GetInt(s);
            return default_value;
        }
        public float LocalGetFloat(string s, float default_value)
        {
            if (PreviewLabs.PlayerPrefs.HasKey(s)) return PreviewLabs.PlayerPrefs.GetFloat(s);
            return default_value;
        }
    }
}
