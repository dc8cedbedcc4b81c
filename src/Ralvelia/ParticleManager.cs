using UnityEngine;
#if(USE_NAMESPACES) 
namespace Ralvelia 
{
#endif 
public class ParticleManager 
{
    public const int MAX_DEFAULT = 500;

    public int next_particle;
    public ParticleStruct[] particle;
    public RGame game;
    public int MAX_PARTICLES = MAX_DEFAULT;

    public ParticleManager(RGame g, int max_particles = MAX_DEFAULT)
    { 
        game = g;
        MAX_PARTICLES = max_particles + max_particles * UnityManager.IPARTICLE / 2;
        particle = new ParticleStruct[MAX_PARTICLES];
        for (int i = 0; i < MAX_PARTICLES; i++)
        {
            particle[i].Initialize();
        }
    }

    public void Single
    (
        int tx, Vector2 pos, Vector2 dir, float spd,
        float gvty, float frc, float rot, float rot_spd,
        Vector2 scl, Vector2 grw, Color c, float a, float dcy
    )
    {
        particle[next_particle].Create
        (
            tx, pos, dir, spd, gvty, frc, rot, rot_spd,
            scl, grw, c, a, dcy
        );
        next_particle = (next_particle + 1) % MAX_PARTICLES;
    }

    public void Single2
    (
        int tx, Vector2 pos, Vector2 dir, float spd,
        float gvty, float frc, float rot, float rot_spd,
        Vector2 scl, Vector2 grw, Color c1, Color c2, float a, float dcy,
        bool rsz = true
    )
    {
        particle[next_particle].Create
        (
            tx, pos, dir, spd, gvty, frc, rot, rot_spd,
            scl, grw, c1, c2, a, dcy, rsz
        );
        next_particle = (next_particle + 1) % MAX_PARTICLES;
    }
    
    public void RandomBoxRangeDir
    (
        int tx, Vector2 pos, Vector2 dir, int cnt, float spd,
        float x_r, float y_r, float sz1, float sz2, float grw,
        Color c1, Color c2, float a, float dcy1, float dcy2,
        bool rsz = true
    )
    {
        // slow frametime recovery, create fewer
        if (game.slow_frametime && cnt > 1) cnt /= 2;
        
        Vector2 size, p;
        Vector2 sgrw = grw * Vector2.one;

        for (int i = 0; i < cnt; i++)
        {
            size.y = size.x = Random.Range(sz1, sz2);

            p.x = pos.x + Random.Range(-x_r, x_r);
            p.y = pos.y + Random.Range(-y_r, y_r);

            particle[next_particle].Create
            (
                tx, p, dir, spd, 0, 0, 0, 0, size, sgrw,
                c1, c2, a, Random.Range(dcy1, dcy2), rsz
            );

            next_particle = (next_particle + 1) % MAX_PARTICLES;
        }
    }
    
    public void RandomBoxRange
    (
        int tx, Vector2 pos, int cnt, float spd1, float spd2,
        float x_r, float y_r, float sz1, float sz2, float grw,
        Color c1, Color c2, float a, float dcy1, float dcy2,
        bool rsz = true
    )
    {
        // slow frametime recovery, create fewer
        if (game.slow_frametime && cnt > 1) cnt /= 2;

        Vector2 size, p, dir;
        Vector2 sgrw = grw * Vector2.one;

        for (int i = 0; i < cnt; i++)
        {
            size.y = size.x = Random.Range(sz1, sz2);

            dir.x = Random.Range(-x_r, x_r);
            dir.y = Random.Range(-y_r, y_r);

            p.x = pos.x + dir.x;
            p.y = pos.y + dir.y;

            // give direction unit vector
            dir.Normalize();

            particle[next_particle].Create
            (
                tx, p, dir, Random.Range(spd1, spd2), 0, 0, 0, 0, size, 
                sgrw, c1, c2, a, Random.Range(dcy1, dcy2), rsz
            );

            next_particle = (next_particle + 1) % MAX_PARTICLES;
        }
    }

    /// <summary>
    /// single sprite/tex that moves out in a circular pattern
    /// range of speed and decay in function call and size boundries
    /// </summary>
    public void RadialSmoke
    (
        int tx, Vector2 pos, int cnt,
        float spd1, float spd2, float gvty1, float gvty2, float frc,
        float sz1, float sz2, float grw,
        Color c, float a, float dcy1, float dcy2
    )
    {
        // slow frametime recovery, create fewer
        if (game.slow_frametime && cnt > 1) cnt /= 2;

        Vector2 direction;
        Vector2 size;
        Vector2 sgrw = grw * Vector2.one;

        for (int i = 0; i < cnt; i++)
        {
            direction = RGlobal.AngleToVector(Random.Range(0, Mathf.PI * 2));
            size.y = size.x = Random.Range(sz1, sz2);

            particle[next_particle].Create
            (
                tx, pos, direction, Random.Range(spd1, spd2),
                Random.Range(gvty1, gvty2), frc, 0, 0, size, 
                sgrw, c, a, Random.Range(dcy1,dcy2)
            );

            next_particle = (next_particle + 1) % MAX_PARTICLES;
        }
    }
    
    /// <summary>
    /// like RdialSmoke but has direction assigned, particles spread out from a given direction
    /// </summary>
    public void RadialSmokeSpread
    (
        int tx, Vector2 pos, Vector2 dir, int cnt,
        float spd1, float spd2, float gvty1, float gvty2, float frc,
        float sz1, float sz2, float grw,
        Color c, float a, float dcy1, float dcy2
    )
    {
        // slow frametime recovery, create fewer
        if (game.slow_frametime && cnt > 1) cnt /= 2;

        Vector2 size;
        Vector2 sgrw = grw * Vector2.one;

        for (int i = 0; i < cnt; i++)
        {
            size.y = size.x = Random.Range(sz1, sz2);

            particle[next_particle].Create
            (
                tx, pos, dir, Random.Range(spd1, spd2),
                Random.Range(gvty1, gvty2), frc, 0, 0, size,
                sgrw, c, a, Random.Range(dcy1, dcy2)
            );

            next_particle = (next_particle + 1) % MAX_PARTICLES;
        }
    }

    public void RadialSparks
    (
        int tx, Vector2 pos, int cnt, float spd1, float spd2, float frc,
        float sz1, float sz2, float grw, Color c1,
        Color c2, float a, float dcy1, float dcy2,
        bool rsz = true
    )
    {
        // slow frametime recovery, create fewer
        if (game.slow_frametime && cnt > 1) cnt /= 2;

        Vector2 direction;
        Vector2 size;
        Vector2 sgrw = grw * Vector2.one;

        for (int i = 0; i < cnt; i++)
        {
            direction = RGlobal.AngleToVector(Random.Range(0, Mathf.PI * 2));
            size.y = size.x = Random.Range(sz1, sz2);
            particle[next_particle].Create
            (
                tx, pos, direction, Random.Range(spd1, spd2),
                0, frc, 0, 0, size, sgrw, c1, c2, a, 
                Random.Range(dcy1, dcy2), rsz
            );

            next_particle = (next_particle + 1) % MAX_PARTICLES;
        }
    }
    
    public void RadialSparksOffset
    (
        int tx, Vector2 pos, int cnt, float spd1, float spd2, float frc,
        float sz1, float sz2, float grw, Color c1, Color c2, float a,
        float dcy1, float dcy2, float offset, bool rsz = true
    )
    {
        // slow frametime recovery, create fewer
        if (game.slow_frametime && cnt > 1) cnt /= 2;

        Vector2 direction;
        Vector2 size;
        Vector2 sgrw = grw * Vector2.one;

        for (int i = 0; i < cnt; i++)
        {
            direction = RGlobal.AngleToVector(Random.Range(0, Mathf.PI * 2));
            size.y = size.x = Random.Range(sz1, sz2);

            particle[next_particle].Create
            (
                tx, pos + direction * offset, direction,
                Random.Range(spd1, spd2), 0, frc, 0, 0, size, sgrw, c1, c2,
                a, Random.Range(dcy1, dcy2), rsz
            );

            next_particle = (next_particle + 1) % MAX_PARTICLES;
        }
    }
    
    public void RadialSparksRandomRot
    (
        int tx, Vector2 pos, int cnt, float spd1, float spd2, float frc,
        float sz1, float sz2, float grw, Color c1,
        Color c2, float a, float dcy1, float dcy2,
        bool rsz = true
    )
    {
        // slow frametime recovery, create fewer
        if (game.slow_frametime && cnt > 1) cnt /= 2;

        Vector2 direction;
        Vector2 size;
        Vector2 sgrw = grw * Vector2.one;

        for (int i = 0; i < cnt; i++)
        {
            direction = RGlobal.AngleToVector(Random.Range(0, Mathf.PI * 2));
            size.y = size.x = Random.Range(sz1, sz2);

            particle[next_particle].Create
            (
                tx, pos, direction, Random.Range(spd1, spd2),
                0, frc, Random.Range(0, 2 * Mathf.PI), 0, size,
                sgrw, c1, c2, a, Random.Range(dcy1, dcy2), rsz
            );

            next_particle = (next_particle + 1) % MAX_PARTICLES;
        }
    }

    public void RadialSmokeRandomRot
    (
        int tx, Vector2 pos, int cnt,
        float spd1, float spd2, float gvty1, float gvty2, float frc,
        float sz1, float sz2, float grw,
        Color c, float a, float dcy1, float dcy2
    )
    {
        // slow frametime recovery, create fewer
        if (game.slow_frametime && cnt > 1) cnt /= 2;

        Vector2 direction;
        Vector2 size;
        Vector2 sgrw = grw * Vector2.one;

        for (int i = 0; i < cnt; i++)
        {
            direction = RGlobal.AngleToVector(Random.Range(0, Mathf.PI * 2));
            size.y = size.x = Random.Range(sz1, sz2);

            particle[next_particle].Create
            (
                tx, pos, direction, Random.Range(spd1, spd2),
                Random.Range(gvty1, gvty2), frc,
                Random.Range(0, 2 * Mathf.PI), 0, size, sgrw, c, a,
                Random.Range(dcy1, dcy2)
            );

            next_particle = (next_particle + 1) % MAX_PARTICLES;
        }

    }
    
    public void RadialSmokeRandomRot2
    (
        int tx, Vector2 pos, int cnt,
        float spd1, float spd2, float gvty1, float gvty2, float frc,
        float sz1, float sz2, float grw, Color c1, Color c2, float a,
        float dcy1, float dcy2
    )
    {
        // slow frametime recovery, create fewer
        if (game.slow_frametime && cnt > 1) cnt /= 2;

        Vector2 direction;
        Vector2 size;
        Vector2 sgrw = grw * Vector2.one;

        for (int i = 0; i < cnt; i++)
        {
            direction = RGlobal.AngleToVector(Random.Range(0, Mathf.PI * 2));
            size.y = size.x = Random.Range(sz1, sz2);

            particle[next_particle].Create
            (
                tx, pos, direction, Random.Range(spd1, spd2),
                Random.Range(gvty1, gvty2), frc, Random.Range(0, 2 * Mathf.PI),
                0, size, sgrw, c1, c2, a, Random.Range(dcy1, dcy2), true
            );

            next_particle = (next_particle + 1) % MAX_PARTICLES;
        }
    }

    public void RadialDebris
    (
        int tx, Vector2 pos, int cnt, float spd1, float spd2,
        float gvty, float frc, float rot_spd1, float rot_spd2,
        float sz1, float sz2, float grw1, float grw2,
        Color c, Color c2, float a, float offset_max
    )
    {
        // slow frametime recovery, create fewer
        if (game.slow_frametime && cnt > 1) cnt /= 2;

        int col;
        Vector2 direction;
        Vector2 size;
        Vector2 offset;

        for (int i = 0; i < cnt; i++)
        {
            col = tx + Random.Range(0, 8);
            direction = RGlobal.AngleToVector(
             Random.Range((-3 * Mathf.PI / 4), (3 * Mathf.PI / 4)));
             
             offset = pos + (direction * Random.Range(0, offset_max));
            size.y = size.x = Random.Range(sz1, sz2);

            particle[next_particle].Create
            (
                col, offset, direction, Random.Range(spd1, spd2),
                gvty, frc, Random.Range(0, Mathf.PI * 2),
                Random.Range(rot_spd1, rot_spd2), size, 
                size * Random.Range(grw1, grw2), c, c2, a, 0, false
            );

            next_particle = (next_particle + 1) % MAX_PARTICLES;
        }
    }

    /// <summary>
    /// a bunch of different directional particles that emitt outwards
    /// </summary>
    public void RadialStreaks
    (
        int tx, Vector2 pos, int cnt, float spd1, float spd2, float gvty, 
        float frc, Vector2 scl, Vector2 grw, Color c, float a,
        float dcy1, float dcy2
    )
    {
        // slow frametime recovery, create fewer
        if (game.slow_frametime && cnt > 1) cnt /= 2;

        float rot;
        Vector2 dir;

        for (int i = 0; i < cnt; i++)
        {
            rot = Random.Range(0, 2*Mathf.PI);
            dir = RGlobal.AngleToVector(rot);

            particle[next_particle].Create
             (
                tx, pos, dir, Random.Range(spd1, spd2),
                gvty, frc, rot, 0, scl,
                grw, c, a, Random.Range(dcy1, dcy2)
             );

            next_particle = (next_particle + 1) % MAX_PARTICLES;

        }
    }
    
    public void RadialStreaks2
    (
        int tx, Vector2 pos, int cnt, float spd1, float spd2, float gvty, 
        float frc, Vector2 scl, Vector2 grw, Color c1, Color c2, float a,
        float dcy1, float dcy2
    )
    {
        // slow frametime recovery, create fewer
        if (game.slow_frametime && cnt > 1) cnt /= 2;

        float rot;
        Vector2 dir;

        for (int i = 0; i < cnt; i++)
        {
            rot = Random.Range(0, 2 * Mathf.PI);
            dir = RGlobal.AngleToVector(rot);

            particle[next_particle].Create
            (
                tx, pos, dir, Random.Range(spd1, spd2),
                gvty, frc, rot, 0, scl, 
                grw, c1, c2, a, Random.Range(dcy1, dcy2), true
            );

            next_particle = (next_particle + 1) % MAX_PARTICLES;

        }
    }
    
    /// <summary>
    /// particles streaks in one rotation
    /// </summary>
    public void DirectionalStreaks
    (
        int tx, Vector2 pos, int cnt, float rot, Vector2 scl, Vector2 grw,
        float spd1, float spd2, float gvty, float frc, Color c, float a,
        float dcy1, float dcy2
    )
    {
        // slow frametime recovery, create fewer
        if (game.slow_frametime && cnt > 1) cnt /= 2;

        Vector2 dir;
        Vector2 offset = Vector2.zero;

        for (int i = 0; i < cnt; i++)
        {
            dir = RGlobal.AngleToVector(rot);
      
            particle[next_particle].Create
            (
                tx, pos + offset, dir, Random.Range(spd1, spd2),
                gvty, frc, rot, 0, scl, grw, c, a,
                Random.Range(dcy1, dcy2)
            );

            next_particle = (next_particle + 1) % MAX_PARTICLES;
        }
    }
    
    public void DirectionalStreaks2
    (
        int tx, Vector2 pos, int cnt, float rot, Vector2 scl, Vector2 grw,
        float spd1, float spd2, float gvty, float frc, Color c1, Color c2,
        float a,float dcy1, float dcy2
    )
    {
        // slow frametime recovery, create fewer
        if (game.slow_frametime && cnt > 1) cnt /= 2;

        Vector2 dir;
        Vector2 offset = Vector2.zero;

        for (int i = 0; i < cnt; i++)
        {
            dir = RGlobal.AngleToVector(rot);

            particle[next_particle].Create
            (
                tx, pos + offset, dir, Random.Range(spd1, spd2),
                gvty, frc, rot, 0, scl, grw, c1, c2, a,
                Random.Range(dcy1, dcy2), true
            );

            next_particle = (next_particle + 1) % MAX_PARTICLES;
        }
    }
    
    public void StreakWell
    (
        int tx, Vector2 pos, int cnt, float sz, float spd_min, float spd_max, 
        Color c, Vector2 scl, float grw1, float grw2, float alpha, 
        float dcy
    )
    {
        Vector2 dir;
        float speed;

        for (int i = 0; i < cnt; i++)
        {
            dir = RGlobal.RandomUnitVector();
            speed = Random.Range(spd_min, spd_max);            
            particle[next_particle].Create
            (
                tx, pos - dir * sz, dir, speed, 0, 0.001f, 
            	RGlobal.VectorToAngle(dir) + Mathf.PI, 0, scl,
                Vector2.up * Random.Range(grw1, grw2), c, alpha,
            	dcy * Random.Range(0.75f, 1f)
            );        

            next_particle = (next_particle + 1) % MAX_PARTICLES;
        }
    }

    public void StreakWell2(int tx, Vector2 pos, int cnt, float sz, 
    float spd_min, float spd_max, Color c1, Color c2, Vector2 scl, 
    float grw1, float grw2, float alpha, float dcy)
    {
        Vector2 dir;
        float speed;

        for (int i = 0; i < cnt; i++)
        {
            dir = RGlobal.RandomUnitVector();
            speed = Random.Range(spd_min, spd_max);           
            particle[next_particle].Create
            (
                tx, pos - dir * sz, dir, speed, 0, 0.001f,
            	RGlobal.VectorToAngle(dir) + Mathf.PI, 0,
            	scl, Vector2.up * Random.Range(grw1, grw2), c1, 
                c2, alpha, dcy * Random.Range(0.75f, 1f), true
            );            

            next_particle = (next_particle + 1) % MAX_PARTICLES;
        }
    }
    
    public void StreakWellInvert
    (
        int tx, Vector2 pos, int cnt, float sz, float spd_min, float spd_max, 
        Color c1, Color c2, Vector2 scl, float grw1, float grw2, float alpha, 
        float dcy
    )
    {
        Vector2 dir;
        float speed;

        for (int i = 0; i < cnt; i++)
        {
            dir = RGlobal.RandomUnitVector();
            speed = Random.Range(spd_min, spd_max);

            particle[next_particle].Create
            (
                tx, pos + dir * sz, dir, speed, 0, 0.001f, 
            	RGlobal.VectorToAngle2(dir), 0, scl,
            	Vector2.up * Random.Range(grw1, grw2), c1, c2,
            	alpha, dcy * Random.Range(0.75f, 1f), true
            );

            next_particle = (next_particle + 1) % MAX_PARTICLES;
        }
    }

    //update particles
    public void Update()
    {
        for (int i = 0; i < MAX_PARTICLES; i++)
        {
            if (particle[i].alive)
            {
                particle[i].alpha -= RGame.FRAMETIME_ACTUAL * particle[i].decay;

                if (particle[i].alpha < 1)
                {
                    particle[i].color.a = Mathf.Min(1, 1 -
                        (1 - particle[i].alpha) * (1 - particle[i].alpha));
                }                

                particle[i].speed = Mathf.Max
                (
                    particle[i].speed - (particle[i].friction +
                        particle[i].friction * particle[i].speed) *
                    RGame.FRAMETIME_RATIO, 0
                );

                particle[i].position.x = particle[i].position.x +
                    (particle[i].direction.x *
                     particle[i].speed * RGame.FRAMETIME_RATIO);

                particle[i].position.y = particle[i].position.y +
                    (particle[i].direction.y * particle[i].speed +
                     particle[i].gravity) *
                    RGame.FRAMETIME_RATIO;

                particle[i].scale.x = particle[i].scale.x + 
                    particle[i].growth.x * RGame.FRAMETIME_RATIO;

                particle[i].scale.y = particle[i].scale.y + 
                    particle[i].growth.y * RGame.FRAMETIME_RATIO;

                if (particle[i].rot_speed != 0)
                {
                    particle[i].rotation = (particle[i].rotation +
                     particle[i].rot_speed * RGame.FRAMETIME_RATIO) % (2 * Mathf.PI);
                }

                if (particle[i].alpha < 0 ||
                    particle[i].scale.x < 0 ||
                    particle[i].scale.y < 0)
                    particle[i].Destroy();
            }
        }
    }

    public void UpdateSparkle()
    {
        for (int i = 0; i < MAX_PARTICLES; i++)
        {
            if (particle[i].alive)
            {
                particle[i].alpha -= RGame.FRAMETIME_ACTUAL * particle[i].decay;

                //lerp color for sparkling effect
                if (particle[i].c1 == game.C_black)
                    particle[i].color = game.C_trail;
                else
                {
                    particle[i].color = Color.Lerp
                     (
                        particle[i].c1, particle[i].c2,
                        Random.Range(0f, 1f)
                     );
                }

                if (particle[i].alpha < 1)
                    particle[i].color.a = Mathf.Min(1, 1 - 
                        (1 - particle[i].alpha) * (1 - particle[i].alpha));

                particle[i].speed = Mathf.Max
                (
                    particle[i].speed - (particle[i].friction + 
                        particle[i].friction *
                     particle[i].speed) * RGame.FRAMETIME_RATIO, 0
                );

                particle[i].position.x = particle[i].position.x + 
                    (particle[i].direction.x * particle[i].speed
                     * RGame.FRAMETIME_RATIO);

                particle[i].position.y = particle[i].position.y +
                    (particle[i].direction.y * particle[i].speed + 
                     particle[i].gravity) *
                    RGame.FRAMETIME_RATIO;

                particle[i].scale.x = particle[i].scale.x + 
                    particle[i].growth.x * RGame.FRAMETIME_RATIO;

                particle[i].scale.y = particle[i].scale.y +
                    particle[i].growth.y * RGame.FRAMETIME_RATIO;

                if (particle[i].rot_speed != 0)
                {
                    particle[i].rotation = (particle[i].rotation +
                     particle[i].rot_speed *
                     RGame.FRAMETIME_RATIO) % (2 * Mathf.PI);
                }

                if (particle[i].alpha < 0 || particle[i].scale.x < 0 ||
                    particle[i].scale.y < 0)
                    particle[i].Destroy();
            }
        }
    }

    //functions to clean up
    public void DestroyAll()
    {
        for (int i = 0; i < MAX_PARTICLES; i++)
        {
            particle[i].alive = false;

        }
        next_particle = 0;
    }
}
public struct ParticleStruct
{
    //body
    public Vector2 position;
    public Vector2 direction;
    public float speed;
    public float gravity;
    public float friction;
    public float decay;
    public bool resize;
    public Vector2 growth;
    public float alpha;
    public Color color;

    //visual
    public Vector2 scale;
    public float rotation;
    public float rot_speed;

    public Color c1;
    public Color c2;
    public int tex_index;

    public bool alive;

    public void Initialize()
    {
        alive = false;
        color = Color.white;
    }

    public void Create
    (
        int tx, Vector2 pos, Vector2 dir, float spd,
        float gvty, float frc, float rot, float rot_spd,
        Vector2 scl, Vector2 grw, Color col1, Color col2,
        float a, float dcy, bool rsz = true
    )
    {
        tex_index = tx;
        position = pos;
        direction = dir;
        speed = spd;
        gravity = gvty;
        friction = frc;
        rotation = rot;
        rot_speed = rot_spd;
        scale.x = scl.x;
        scale.y = scl.y;
        growth = grw;
        color = Color.Lerp(col1, col2, Random.Range(0f, 1f));

        c1 = col1;
        c2 = col2;

        alpha = a;
        decay = dcy;
        resize = rsz;
        alive = true;
    }

    public void Create
    (
        int tx, Vector2 pos, Vector2 dir, float spd,
        float gvty, float frc, float rot, float rot_spd,
        Vector2 scl, Vector2 grw, Color c, float a, float dcy)
    {
        tex_index = tx;
        position = pos;
        direction = dir;
        speed = spd;
        gravity = gvty;
        friction = frc;
        rotation = rot;
        rot_speed = rot_spd;
        scale.x = scl.x;
        scale.y = scl.y;
        growth = grw;
        color = c;

        c1 = c; c1.r *= 0.5f; c1.g *= 0.5f; c1.b *= 0.5f;
        c2 = c;

        alpha = a;
        decay = dcy;
        alive = true;
    }

    public void Destroy()
    {
        alive = false;
    }
}

#if(USE_NAMESPACES) 
} 
#endif 
