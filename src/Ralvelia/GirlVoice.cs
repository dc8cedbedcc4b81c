/*
 * Chooses and plays voice cues for one of three girl characters through game.audio. InitBaseSounds
 * and InitTaunt fill the cue ids for the chosen girl, so they must run before the Play methods and
 * MaybePlayTaunt read them. Taunts step through ten consecutive cue ids from a random start. Their
 * chance rises after each miss and drops to zero after each played taunt.
 */
using UnityEngine;

namespace Ralvelia{
	public class GirlVoice {

		public const int NUM_TAUNTS = 10;

        /// <summary>
        /// This is an instance field despite its constant-style name; from 0.2 it goes to 0.12,
        /// then 0.072, and so on.
        /// </summary>
        public float TAUNT_DEF_PCT = 0.2f; // SHRINKS EVERY TIME THESE LO

        public int next_taunt;
		public int[] taunt;
		public float taunt_pct;
		public int attack, attack_power, dmg, dmg_big, ohno;

		public RGame game;
		public PPGirl girl;

		public GirlVoice(RGame g, PPGirl grl){
			game = g;
			girl = grl;

		}

		public void InitTaunt(){

			// Any girl other than BLOSSOM or BUBBLES takes the last branch; the taunt ids become
			// off through off+9.
			int off = 107;
			if (girl == PPGirl.BLOSSOM)
				off = 107;
			else if(girl == PPGirl.BUBBLES)
				off = 138;
			else
				off = 169;

			taunt_pct = TAUNT_DEF_PCT;
			next_taunt = Random.Range(0, NUM_TAUNTS);
			taunt = new int[NUM_TAUNTS];
			for(int t=0; t!=NUM_TAUNTS; ++t){
				taunt[t] = t + off;
			}
		}

		public void InitBaseSounds(){

			if (girl == PPGirl.BLOSSOM){
				attack = 97;
				attack_power = 125;
				dmg = 117;
				dmg_big = 102;
				ohno = 122;
			}else if(girl == PPGirl.BUBBLES){
				attack = 128;
				attack_power = 156;
				dmg = 148;
				dmg_big = 133;
				ohno = 153;
			}else{
				attack = 159;
				attack_power = 187;
				dmg = 179;
				dmg_big = 164;
				ohno = 184;
			}



		}

        public void MaybePlayTaunt(bool bonus)
        {
			// The bonus raises the chance for this one roll only and does not change taunt_pct.
			float pct = taunt_pct + (bonus ? 0.2f : 0.0f);
            if(Random.Range(0, 1f) < pct)
            {
                game.audio.PlayCue(taunt[next_taunt], 1.0f, 0.0f, false);
                game.player.BlockVoiceSound(taunt[next_taunt]);
                ++next_taunt;
                next_taunt %= taunt.Length;
                taunt_pct = 0.0f;
                // Because the start index is random, the first wrap can come after fewer than ten
                // taunts.
                if(next_taunt == 0)
                {
                    TAUNT_DEF_PCT *= 0.6f;

                }
            }
            else
            {
                // Max keeps the chance at least TAUNT_DEF_PCT, so after a taunt resets it to 0,
                // one miss lifts it straight to the default (max(0.01, 0.2) = 0.2). After that,
                // each miss adds 0.01.
                taunt_pct = Mathf.Max(taunt_pct + 0.01f, TAUNT_DEF_PCT);
            }
        }

		public void PlayAttack(){

			game.audio.PlayCue(attack, Random.Range(0.6f, 0.7f), 0.0f, false);
		}

		public void PlayPowerAttack(){			
			game.audio.PlayCue(attack_power, Random.Range(0.9f, 1.0f), 0.0f, false);
		}

		public void PlayDmg(float d){

			// For example, d = 10 gives pct 0.2, so dmg_big plays when the roll lands above 0.2;
			// at d >= 50 only dmg plays.
			float pct = d * 0.02f;
			if(Random.Range(0.0f, 1.0f) > pct){
				game.audio.PlayCue(dmg_big, Random.Range(0.8f, 1.0f), 0.0f, false);
			}
			else{
				game.audio.PlayCue(dmg, Random.Range(0.8f, 1.0f), 0.0f, false);
			}
		}


		public void PlayOhno(){
			game.audio.PlayCue(ohno, 1.0f, 0.0f, false);
		}



	}





}
