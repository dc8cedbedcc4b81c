using UnityEngine;

namespace Ralvelia {
	/// <summary>
	/// One render layer: a dynamic mesh of quads on a GameObject with a MeshFilter and a
	/// MeshRenderer. RGame.StartDrawing writes straight into the MX arrays (4 vertices per quad,
	/// bottom-left, top-left, top-right, bottom-right) and never past MXnumQuads; EndDrawing(n)
	/// hands the first n quads to the mesh. A layer starts with X_QUADS_MIN quads and grows by
	/// X_QUADS_STEP, at most X_STEPS times, after each frame that filled it.
	/// </summary>
	public class UnityRenderLayer : MonoBehaviour {
		// Unity layer numbers, one per camera set; each camera's cullingMask picks its own.
		public const int LAYER_SKY = 8;
		public const int LAYER_SKY2 = 9;
		public const int LAYER_MAIN2 = 10;
		public const int LAYER_OVERLAY = 11;
		public const int LAYER_OVERLAY2 = 12;
		public const int LAYER_MAP = 13;

		public Vector3[] MXvertices;
		public Vector2[] MXUVs;
		public Color[] MXcolors;
		public int MXnumQuads;
		public int X_QUADS_MIN;
		public int X_QUADS_STEP;
		public int X_STEPS;
		// Atlas drawn on this layer (RGame.atlas index), -1 for none.
		public int atlas_index;
		// Quads handed to the mesh by the last EndDrawing.
		public int num_quads_drawn;

		int layer_num;
		int steps_used;
		Mesh mesh;

		// The layer's own material: reads give the renderer's material, writes swap it.
		public Material material {
			get { return renderer.material; }
			set { SetNewMaterial(value); }
		}

		public void InitRenderLayer(int n) {
			layer_num = n;
			MeshFilter filter = GetComponent<MeshFilter>();
			if (filter == null) filter = gameObject.AddComponent<MeshFilter>();
			if (renderer == null) gameObject.AddComponent<MeshRenderer>();
			mesh = new Mesh();
			mesh.MarkDynamic();
			filter.mesh = mesh;
			steps_used = 0;
			num_quads_drawn = 0;
			Allocate(X_QUADS_MIN);
		}

		public void EndDrawing(int n) {
			// Quads drawn last frame but not this one collapse to a point.
			for (int i = n * 4; i < num_quads_drawn * 4; i++) {
				MXvertices[i] = Vector3.zero;
			}
			num_quads_drawn = n;
			mesh.vertices = MXvertices;
			mesh.uv = MXUVs;
			mesh.colors = MXcolors;
			mesh.RecalculateBounds();
			if (n >= MXnumQuads && steps_used < X_STEPS) {
				steps_used++;
				Allocate(MXnumQuads + X_QUADS_STEP);
				Debug.Log("RENDER LAYER " + layer_num + " GROWN TO " + MXnumQuads + " QUADS");
			}
		}

		/// <summary>
		/// Sets the shared material; as with Unity's renderer.material, the first read of
		/// renderer.material afterwards gives this layer its own copy, so textures and shader
		/// values set on one layer do not leak into others using the same material.
		/// </summary>
		public void SetNewMaterial(Material m) {
			renderer.sharedMaterial = m;
		}

		public void SetSkyLayer() { gameObject.layer = LAYER_SKY; }
		public void SetSky2Layer() { gameObject.layer = LAYER_SKY2; }
		public void SetMain2Layer() { gameObject.layer = LAYER_MAIN2; }
		public void SetOverlayLayer() { gameObject.layer = LAYER_OVERLAY; }
		public void SetOverlay2Layer() { gameObject.layer = LAYER_OVERLAY2; }
		public void SetMapLayer() { gameObject.layer = LAYER_MAP; }

		// Resizes the MX arrays to q quads (keeping what they hold) and rebuilds the mesh with
		// two triangles per quad.
		void Allocate(int q) {
			MXnumQuads = q;
			System.Array.Resize(ref MXvertices, q * 4);
			System.Array.Resize(ref MXUVs, q * 4);
			System.Array.Resize(ref MXcolors, q * 4);
			int[] triangles = new int[q * 6];
			for (int i = 0; i < q; i++) {
				triangles[i * 6] = i * 4;
				triangles[i * 6 + 1] = i * 4 + 1;
				triangles[i * 6 + 2] = i * 4 + 2;
				triangles[i * 6 + 3] = i * 4;
				triangles[i * 6 + 4] = i * 4 + 2;
				triangles[i * 6 + 5] = i * 4 + 3;
			}
			mesh.Clear();
			mesh.vertices = MXvertices;
			mesh.uv = MXUVs;
			mesh.colors = MXcolors;
			mesh.triangles = triangles;
		}
	}
}
