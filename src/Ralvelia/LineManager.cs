using UnityEngine;
using FarseerPhysics.Dynamics;
using FarseerPhysics.Factories;

namespace Ralvelia {
	/// <summary>
	/// One collision line of a room, from the level file. A live line has a static edge body that
	/// players, enemies, items, props and shots collide with as a wall.
	/// </summary>
	public class Line {
		public Vector2 p1, p2;
		public bool alive;
		public Body body;
		public RGame game;

		public Line(RGame g) {
			game = g;
			alive = false;
		}

		/// <summary>
		/// Walls are category 1 and carry no user data: the collision handlers treat a contact
		/// without user data as the level geometry (ground, wall bash, shots ending).
		/// </summary>
		public void CreateBody() {
			DestroyBody();
			body = BodyFactory.CreateBody(game.phys_world);
			body.BodyType = BodyType.Static;
			Fixture fixture = FixtureFactory.AttachEdge(p1.ToFVec(), p2.ToFVec(), body);
			fixture.CollisionCategories = Category.Cat1;
			fixture.CollidesWith = Category.All;
		}

		public void DestroyBody() {
			if (body != null) {
				game.phys_world.RemoveBody(body);
				body = null;
			}
		}
	}

	/// <summary>
	/// The collision lines of the current room; LoadLevel fills line[0..num_lines-1].
	/// </summary>
	public class LineManager {
		public const int MAX_LINES = 1000;
		public int num_lines;
		public Line[] line;
		public RGame game;

		public LineManager(RGame g) {
			game = g;
			line = new Line[MAX_LINES];
			for (int i = 0; i<MAX_LINES; i++) {
				line[i] = new Line(game);
			}
		}

		/// <summary>
		/// A room open to the sky draws no ceiling (DrawLevelTiles), so its top is closed by an added
		/// line along the inner edge of the top border, keeping flyers inside the room.
		/// </summary>
		public void SetSkyLine() {
			if (!game.room_sky || num_lines >= MAX_LINES)
				return;
			Line l = line[num_lines];
			float top = game.lvl_border_top + RGame.GRID_SZ;
			l.p1 = new Vector2(game.lvl_border_left, top);
			l.p2 = new Vector2(game.lvl_border_right, top);
			l.alive = true;
			l.CreateBody();
			num_lines++;
		}

		/// <summary>
		/// Removes every line and its body, for a room change.
		/// </summary>
		public void DestroyAll() {
			for (int i = 0; i<MAX_LINES; i++) {
				line[i].alive = false;
				line[i].DestroyBody();
			}
			num_lines = 0;
		}
	}
}
