// Stand-in for the Unity engine's rendering and picking types: Camera, Ray, RaycastHit, Collider, BoxCollider, Renderer, MeshRenderer, MeshFilter, Mesh, Material, Shader, Texture, Texture2D. Nothing is drawn; state is kept and rays are computed for real.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }

		public Vector3 GetPoint(float distance) { return origin + direction * distance; }
	}

	public struct RaycastHit
	{
		public Vector3 point { get; internal set; }
		public float distance { get; internal set; }
	}

	public sealed class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public bool orthographic;
		public float orthographicSize = 5f;
		public Rect rect = new Rect(0f, 0f, 1f, 1f);
		public Color backgroundColor = new Color(0.192f, 0.302f, 0.475f, 0f);
		private float fixed_aspect = -1f;

		/// <summary>Viewport width over height in pixels, unless set.</summary>
		public float aspect
		{
			get { return fixed_aspect > 0f ? fixed_aspect : (Screen.width * rect.width) / (Screen.height * rect.height); }
			set { fixed_aspect = value; }
		}

		/// <summary>Ray through a screen pixel (origin bottom-left); the camera looks along +z without rotation.</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			float px = rect.x * Screen.width, py = rect.y * Screen.height;
			float half_w = rect.width * Screen.width * 0.5f, half_h = rect.height * Screen.height * 0.5f;
			// -1..1 across the camera's viewport
			float nx = (position.x - px - half_w) / half_w;
			float ny = (position.y - py - half_h) / half_h;
			// Rays start at the camera position here; Unity starts them on the near clip plane and
			// turns them by the camera's rotation.
			Vector3 eye = transform == null ? Vector3.zero : transform.position;
			if (orthographic)
				return new Ray(new Vector3(eye.x + nx * orthographicSize * aspect, eye.y + ny * orthographicSize, eye.z), new Vector3(0f, 0f, 1f));
			float tan = (float)Math.Tan(fieldOfView * 0.5f * Math.PI / 180.0);
			return new Ray(eye, new Vector3(nx * tan * aspect, ny * tan, 1f));
		}
	}

	public class Collider : Component
	{
		/// <summary>Hits the plane z = transform.position.z where it lies inside the collider's x/y extent.</summary>
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			float z = transform == null ? 0f : transform.position.z;
			if (ray.direction.z == 0f) return false;
			float t = (z - ray.origin.z) / ray.direction.z;
			if (t < 0f || t > distance) return false;
			Vector3 p = ray.GetPoint(t);
			p.z = z;
			if (!Covers(p.x, p.y)) return false;
			hitInfo.point = p;
			hitInfo.distance = t;
			return true;
		}

		internal virtual bool Covers(float x, float y) { return true; }
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;
		public Vector3 center;

		internal override bool Covers(float x, float y)
		{
			// Only x and y are tested and rotation is ignored, so the box acts as a flat
			// axis-aligned rectangle; Unity's BoxCollider is a rotated 3D box.
			Vector3 pos = transform == null ? Vector3.zero : transform.position;
			Vector3 scl = transform == null ? Vector3.one : transform.localScale;
			float cx = pos.x + center.x * scl.x, cy = pos.y + center.y * scl.y;
			float hw = Math.Abs(size.x * scl.x) * 0.5f, hh = Math.Abs(size.y * scl.y) * 0.5f;
			return x >= cx - hw && x <= cx + hw && y >= cy - hh && y <= cy + hh;
		}
	}

	public class Renderer : Component
	{
		private Material shared;
		private bool own_material;

		public Material sharedMaterial
		{
			get { return shared; }
			set { shared = value; own_material = false; }
		}

		// As in Unity, the first read gives this renderer its own copy of the shared material.
		public Material material
		{
			get
			{
				if (!own_material)
				{
					shared = shared == null ? new Material("Default-Material") : new Material(shared);
					own_material = true;
				}
				return shared;
			}
			set { shared = value; own_material = true; }
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public sealed class MeshFilter : Component
	{
		public Mesh mesh;
	}

	public sealed class Mesh : Object
	{
		/// <summary>
		/// These arrays are plain fields, so editing an element changes the mesh directly; Unity's
		/// vertices, uv, colors and triangles getters return copies.
		/// </summary>
		public Vector3[] vertices = new Vector3[0];
		public Vector2[] uv = new Vector2[0];
		public Color[] colors = new Color[0];
		public int[] triangles = new int[0];
		public bool dynamic;
		public Vector3 bounds_min, bounds_max;

		public void Clear()
		{
			vertices = new Vector3[0];
			uv = new Vector2[0];
			colors = new Color[0];
			triangles = new int[0];
		}

		public void MarkDynamic() { dynamic = true; }

		public void RecalculateBounds()
		{
			bounds_min = bounds_max = vertices.Length > 0 ? vertices[0] : Vector3.zero;
			foreach (Vector3 v in vertices)
			{
				bounds_min = new Vector3(Math.Min(bounds_min.x, v.x), Math.Min(bounds_min.y, v.y), Math.Min(bounds_min.z, v.z));
				bounds_max = new Vector3(Math.Max(bounds_max.x, v.x), Math.Max(bounds_max.y, v.y), Math.Max(bounds_max.z, v.z));
			}
		}
	}

	public class Material : Object
	{
		// Shader properties by name, as the renderer would read them.
		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public Shader shader;

		internal Material(string name) { this.name = name; }

		public Material(Shader shader)
		{
			this.shader = shader;
			name = shader == null ? "" : shader.name;
		}

		public Material(Material source)
		{
			name = source.name;
			shader = source.shader;
			values = new Dictionary<string, object>(source.values);
		}

		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

		public void SetFloat(string propertyName, float value) { values[propertyName] = value; }
		public void SetTexture(string propertyName, Texture texture) { values[propertyName] = texture; }
		public Texture GetTexture(string propertyName) { object t; values.TryGetValue(propertyName, out t); return t as Texture; }
		public void SetVector(string propertyName, Vector4 vector) { values[propertyName] = vector; }
	}

	public sealed class Shader : Object
	{
		private static readonly Dictionary<string, Shader> known = new Dictionary<string, Shader>();

		private Shader() { }

		/// <summary>The shader of that name (the same object for the same name).</summary>
		public static Shader Find(string name)
		{
			Shader s;
			// Any name yields a shader here; Unity's Shader.Find returns null for a name it cannot
			// find.
			if (!known.TryGetValue(name, out s))
			{
				s = new Shader();
				s.name = name;
				known[name] = s;
			}
			return s;
		}
	}

	public class Texture : Object
	{
		public int width;
		public int height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}
}
