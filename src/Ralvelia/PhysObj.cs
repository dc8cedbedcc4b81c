using UnityEngine;
using Microsoft.Xna.Framework;

namespace Ralvelia
{
	//Base class for an object that has a FarseerPhysics rigidbody
	//This class is for UNITY
	public class PhysObj
	{
		/*
		 * Debug strings
		 */
		public string debug_text1 = string.Empty, debug_text2 = string.Empty, debug_text3 = string.Empty;

		//We want to use Unity's Vector2 for some things, like arrays
		public Vector2 position;
		/*
		 * This is the "size" of the object.  If polygon, it's the distance from the center
		 * of the polygon to its vertices, which are created with a fixed # of sides (hexagon)
		 */
		public float
			size,
			density,	//Fixtures that are denser would be heavier.
			bounce,	//How much a fixture bounces off other things
			friction,	//How much a fixture sticks to other things while touching them
			angular_damping,	//How quickly angular momentum degrades, 0 means perpetual, and 1 means it stops immediately
			linear_damping,	//How quickly linear momentum degrades
			rotation;//object's rotation


		//For stuff like holes in the ground that don't move but push huge stuff
		public bool stationary;

		//How much the object gets pushed by explosions/punches
		public float
			dmg_push,
			punch_push;


		public bool
			invulnerable;

		public int room_id;

		//How many pikmin this thing can take, used for living things
		public float hit_points;

		public bool alive;

		//Reference to the game
		public RGame game;


		/*
		 * ALL PHYSICS FORMATTED OBJECTS IN UNITY NEED THESE
		 */
		public FarseerPhysics.Dynamics.Body body;
		public FarseerPhysics.Dynamics.Fixture fixture;



		//basic Constructor
		public PhysObj()
		{

		}


		/**********************************************************************
		 * APPLY PHYSICS, NUDGE
		 **********************************************************************/
		//The "Simple" Functions
		public void ApplyImpulse(Microsoft.Xna.Framework.FVector2 fv)
		{
			// Scaling by mass makes fv act as a velocity change, so light and heavy bodies move by
			// the same amount for the same push.
			body.ApplyLinearImpulse(fv * body.Mass);
		}

		/*
		 * For things that don't translate well from old 2d, or need the FULL impulse b/c of special dumb circumstances
		 */
		public void ApplyImpulseRaw(Microsoft.Xna.Framework.FVector2 fv)
		{
			// Passes fv straight through, so heavier bodies move less for the same value.
			body.ApplyLinearImpulse(fv);
		}

		//Force is acceleration, not velocity
		public void ApplyForce(Microsoft.Xna.Framework.FVector2 fv)
		{
			// Scaling by mass makes fv act as an acceleration that is the same for every body.
			body.ApplyForce(fv * body.Mass);
		}
		public void ApplyForceRaw(Microsoft.Xna.Framework.FVector2 fv)
		{
			body.ApplyForce(fv);
		}

		//Disables the physics body
		public void KillBody()
		{
			// Safe to call before a body exists; it does nothing then.
			if (body != null)
				body.Enabled = false;
        }
		/// <summary>
		/// Moves the body instantly with no force; the Unity-side position is then read back from
		/// the body so the two stay in step.
		/// </summary>
		public void Nudge(Vector2 v)
		{
			body.Position += Mathx.ToFVec(v);
			position = Mathx.ToUVec(body.Position);
		}
		//Turning a dude:
		public void ApplySpin(float str)
		{
			// Scaled by mass so the same strength turns heavy and light objects alike.
			body.ApplyAngularImpulse(str * body.Mass);
        }

		/// <summary>
		/// Stops motion without disabling the body, and is skipped when there is no body.
		/// </summary>
		public void KillMomentum()
		{
			if (body != null)
			{
				body.LinearVelocity *= 0;
				body.AngularVelocity = 0;
			}
		}


		//Scaling the shape, b/c no transform.localscale here
        public void ScaleFixture(float scl)
        {
            // Uniform scale of the polygon vertices; this casts the shape, so it only works on
            // polygon fixtures. Scaling is relative, so 2 then 0.5 restores the size.
            FVector2 fv = FVector2.One * scl;
            ((FarseerPhysics.Collision.Shapes.PolygonShape)fixture.Shape).Vertices.Scale(ref fv);
        }

		//Applies a scale to the specified fixture on each axis
        public void ScaleFixture(float x_scl, float y_scl)
        {
			// Builds (x_scl, y_scl), so ScaleFixture(2, 1) doubles width only.
			FVector2 fv = FVector2.UnitX * x_scl + FVector2.UnitY * y_scl;
            ((FarseerPhysics.Collision.Shapes.PolygonShape)fixture.Shape).Vertices.Scale(ref fv);
        }



    }
}
