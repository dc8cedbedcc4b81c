using UnityEngine;
#if(USE_NAMESPACES) 
namespace Ralvelia 
{
#endif 
public class RingManager 
{
    //rings in array
    public int next_ring;
    public RingStruct[] ring;
    public RGame game;

    public int MAX_RINGS = 50;

    public RingManager(RGame g, int max_rings = 50)
    {
        game = g;
        MAX_RINGS = max_rings;
        ring = new RingStruct[MAX_RINGS];

        for (int i = 0; i < MAX_RINGS; i++)
        {
            ring[i].Initialize();
        }
    }

    public void NotLastRing()
    {
        if (next_ring > MAX_RINGS - 2)
        {
            next_ring = 0;
        }
    }

    //FullRing*, for rings with 16 segments, no pinch, defined color fadeout
    public void FullRing
    (
        int tx, Vector2 pos, float rad, float grw_rad, float thck,
        float grw_thck, Color c1, float a1, Color c2, float a2, float dcy
    )
    {
        ring[next_ring].Create
        (
            tx, pos, 0, 0, 16, rad, thck, 0, grw_rad, grw_thck,
            c1, a1, c2, a2, dcy, false
        );
        next_ring = (next_ring + 1) % MAX_RINGS;
    }

    public void FullRingFlash
    (
        int tx, Vector2 pos, float rad, float grw_rad, float thck,
        float grw_thck, Color c1, float a1, Color c2, float a2, float dcy
    )
    {
        ring[next_ring].Create
        (
            tx, pos, 0, 0, 16, rad, thck, 0, grw_rad, grw_thck,
            c1, a1, c2, a2, dcy, true
        );
        next_ring = (next_ring + 1) % MAX_RINGS;
    }

    //PartialRing, defined segments pinch
    public void PartialRing
    (
        int tx, Vector2 pos, int sgmts, float rot, float rot_spd, 
        float pnch, float rad, float grw_rad, float thck, float grw_thck,
        Color c1, float a1, Color c2, float a2, float dcy
    )
    {
        ring[next_ring].Create
        (
            tx, pos, rot, rot_spd, sgmts, rad, thck, pnch, grw_rad,
            grw_thck, c1, a1, c2, a2, dcy, false
        );
        next_ring = (next_ring + 1) % MAX_RINGS;
    }

    //functions to run
    public void Update()
    {
        for (int i = 0; i < MAX_RINGS; i++)
        {
            if (ring[i].alive)
            {
                if (ring[i].flash)
                {
                    ring[i].color_flash = Color.Lerp(ring[i].color1,
                      ring[i].color2, Random.Range(0f, 1f));
                    ring[i].alpha1 -= RGame.FRAMETIME_ACTUAL * ring[i].decay;
                    ring[i].color_flash.a = Mathf.Clamp01(1 -
                      (1 - ring[i].alpha1) * (1 - ring[i].alpha1));
                }
                else
                {
                    ring[i].alpha1 -= RGame.FRAMETIME_ACTUAL * ring[i].decay;
                    ring[i].color1.a = Mathf.Clamp01(1 -
                      (1 - ring[i].alpha1) * (1 - ring[i].alpha1));
                    ring[i].alpha2 -= RGame.FRAMETIME_ACTUAL * ring[i].decay;
                    ring[i].color2.a = Mathf.Clamp01(1 - 
                      (1 - ring[i].alpha2) * (1 - ring[i].alpha2));
                }

                if (ring[i].rot_speed != 0)
                {
                    ring[i].rotation = (ring[i].rotation + ring[i].rot_speed *
                     RGame.FRAMETIME_RATIO) % (2 * Mathf.PI);
                }

                ring[i].radius += ring[i].grow_rad * RGame.FRAMETIME_RATIO;
                ring[i].thickness += ring[i].grow_thick * RGame.FRAMETIME_RATIO;

                if (ring[i].radius < 0 || ring[i].thickness < 0
                 || (ring[i].alpha1 == 0 && ring[i].alpha2 == 0))
                            ring[i].Destroy();
            }
        }
    }

    //functions to clean up
    public void DestroyAll()
    {
        for (int i = 0; i < MAX_RINGS; i++)
        {
            ring[i].alive = false;
        }
        next_ring = 0;
    }
}

public struct RingStruct
{
    public Vector2 position;
    public float rotation;
    public float rot_speed;
    public int segments;
    public float radius;
    public float thickness;
    public float pinch;
    public float grow_rad;
    public float grow_thick;
    public int tex_index;
    public Color color1;
    public float alpha1;
    public Color color2;
    public float alpha2;
    public Color color_flash;
    public float decay;
    public bool alive;
    public bool flash;
    public RGame game;

    public void Initialize()
    {
        alive = false;
    }

    public void Create
    (
        int tx_idx, Vector2 pos, float rot, float rot_spd, int sgmts,
        float rad, float thck, float pnch, float grw_rad, float grw_thck,
        Color c1, float a1, Color c2, float a2, float dcy, bool flsh = false
    )
    {
        tex_index = tx_idx;
        position = pos;
        rotation = rot;
        rot_speed = rot_spd;
        segments = sgmts;
        radius = rad;
        thickness = thck;
        pinch = pnch;
        grow_rad = grw_rad;
        grow_thick = grw_thck;
        color1 = c1;
        alpha1 = a1;
        color2 = c2;
        alpha2 = a2;
        decay = dcy;
        alive = true;
        flash = flsh;
    }

    public void Destroy()
    {
        alive = false;
    }

}
#if(USE_NAMESPACES) 
} 
#endif 
