/*
 * Static helpers for UI placement, 2D and 3D geometry, encoding and hashing, device and network
 * information, textures, canvases and plain file access. The design-resolution constants are
 * shared by PixelsToResolution and GetAdaptionScale. The access-info key is shared by the pair of
 * methods that read and write it. Several helpers chain together: SetGameObjectParent and
 * InStanceGameObject reset placement through NormalTransform, LookAt goes through LookAtPos to
 * angle_360, and EffectSetMask reads corners through GetWorldCorners.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using DG.Tweening;
using LuaFramework;
using UnityEngine;

namespace Common
{
    public static class CommonFun
    {
        /// <summary>The resolution the UI is laid out for.</summary>
        const float DesignWidth = 1280f;
        const float DesignHeight = 720f;
        /// <summary>
        /// PlayerPrefs key that GetAccessInfo reads and SetAccessInfo writes; changing it leaves
        /// values stored under the old key unread.
        /// </summary>
        const string AccessInfoKey = "AccessInfo";

        public static Vector2 vc2 { get; set; }
        public static Vector3 vc3 { get; set; }

        public static void DEBUG_RET(int message)
        {
            Debug.Log("DEBUG_RET " + message);
        }

        /// <summary>
        /// Each of the three URL-path getters passes one application folder through
        /// UtilSet.GetWWWPath; they differ only in the folder.
        /// </summary>
        public static string GetStreamingAssetsURLPath()
        {
            return UtilSet.GetWWWPath(Application.streamingAssetsPath);
        }

        public static string GetTemporaryCachePathURLPath()
        {
            return UtilSet.GetWWWPath(Application.temporaryCachePath);
        }

        public static string GetPersistentDataPathURLPath()
        {
            return UtilSet.GetWWWPath(Application.persistentDataPath);
        }

        /// <summary>
        /// Puts child under parent; with isNormal its local placement is reset (NormalTransform).
        /// </summary>
        public static void SetGameObjectParent(RectTransform parent, RectTransform child, bool isNormal)
        {
            // SetParent with no second argument keeps the child's world placement, so its local
            // values change; isNormal then overwrites them.
            child.SetParent(parent);
            if (isNormal)
            {
                NormalTransform(child);
            }
        }

        /// <summary>Distance covered in one frame.</summary>
        public static float GetSpeed(float mileagePerSec)
        {
            // Example: 300 units per second over a 0.02 s frame gives 6 units for this frame.
            return mileagePerSec * Time.deltaTime;
        }

        /// <summary>Distance covered in one fixed step.</summary>
        public static float GetFixedSpeed(float mileagePerSec)
        {
            // Example: 50 units per second with a 0.02 s fixed step gives 1 unit per step.
            return mileagePerSec * Time.fixedDeltaTime;
        }

        /// <summary>Destroys every child of the parent.</summary>
        public static void DestroyObjectByParent(RectTransform parent)
        {
            DestroyObjectByParent(parent.gameObject);
        }

        public static void DestroyObjectByParent(GameObject parent)
        {
            // Destroy is deferred to the end of the frame, so the children stay in the hierarchy
            // while this loop enumerates them, and lookups still find them until then.
            foreach (Transform child in parent.transform)
            {
                UnityEngine.Object.Destroy(child.gameObject);
            }
        }

        /// <summary>A copy of go under parent with a reset placement.</summary>
        public static GameObject InStanceGameObject(RectTransform parent, GameObject go)
        {
            // With worldPositionStays false the copy is placed by its local values under parent;
            // NormalTransform then zeroes them, whatever the source object held.
            GameObject copy = UnityEngine.Object.Instantiate(go, parent, false);
            NormalTransform(copy.Must<RectTransform>());
            return copy;
        }

        public static int GetTimeTicks()
        {
            // Environment.TickCount counts milliseconds since system start as an int and wraps to
            // negative after about 24.9 days, so compare ticks by their difference.
            return Environment.TickCount;
        }

        /// <summary>Whether the point lies in the quadrilateral vc1-vc2-vc3-vc4 (corners in order).</summary>
        public static bool CheckPointInQua(Vector2 vc1, Vector2 vc2, Vector2 vc3, Vector2 vc4, Vector3 vc5)
        {
            // Only x and y of vc5 are used; its z is ignored.
            Vector2[] q = { vc1, vc2, vc3, vc4 };
            int sign = 0;
            // For each edge a→b, the sign of the 2D cross product tells which side of the edge the
            // point lies on. A point inside a convex quad lies on the same side of all four edges,
            // in either winding. A zero cross, where the point is on an edge's line, is skipped,
            // so points on edges count as inside. Example with (0,0),(1,0),(1,1),(0,1): point
            // (2,0.5) gives +0.5 on the first edge and -1 on the second, so the result is false.
            for (int i = 0; i < 4; i++)
            {
                Vector2 a = q[i], b = q[(i + 1) % 4];
                float cross = (b.x - a.x) * (vc5.y - a.y) - (b.y - a.y) * (vc5.x - a.x);
                int s = cross > 0 ? 1 : cross < 0 ? -1 : 0;
                if (s == 0) continue;
                if (sign != 0 && s != sign) return false;
                sign = s;
            }
            return true;
        }

        /// <summary>Whether p lies in the sector of radius r and full angle (degrees) around dir from c.</summary>
        public static bool CheckPointIsInSector(Vector3 c, Vector3 p, float angle, float r, Vector3 dir)
        {
            Vector3 d = p - c;
            // Vector3.Angle is unsigned, so angle/2 is allowed on either side of dir. The point at
            // c itself has a zero offset, for which Vector3.Angle returns 0, so it counts as
            // inside.
            return d.magnitude <= r && Vector3.Angle(dir, d) <= angle / 2f;
        }

        public static float AngleToRadian(float angle)
        {
            return angle * Mathf.Deg2Rad;
        }

        public static float RadianToAngle(float radian)
        {
            return radian * Mathf.Rad2Deg;
        }

        public static Vector3 GetBetweenPoint(Vector3 start, Vector3 end, float rate)
        {
            return Vector3.Lerp(start, end, rate);
        }

        /// <summary>The point dis along the line from sTart towards end.</summary>
        public static Vector3 GetLinePoint(Vector3 sTart, Vector3 end, float dis)
        {
            // If sTart equals end, normalized yields the zero vector and sTart is returned for any
            // dis; a negative dis goes backwards.
            return sTart + (end - sTart).normalized * dis;
        }

        /// <summary>Turns origin about z so that its right side faces the target.</summary>
        public static void LookAt(RectTransform origin, RectTransform target)
        {
            LookAtPos(origin, target.position);
        }

        public static void LookAtPos(RectTransform origin, Vector3 target)
        {
            // The Vector3 offset narrows to Vector2, dropping z; the resulting z rotation points
            // the local x axis at the target.
            origin.eulerAngles = new Vector3(0, 0, angle_360(new Vector2(1, 0), target - origin.position));
        }

        /// <summary>The angle from one direction to another, counter-clockwise, 0 to 360.</summary>
        public static float angle_360(Vector2 from, Vector2 to)
        {
            // Vector3.Angle only gives 0 to 180. The Vector2s widen with z 0, and the sign of the
            // cross product's z tells whether the angle is counter-clockwise or has to be
            // mirrored. Example: from (1,0) to (0,-1) gives 90 with cross z -1, so 270.
            float angle = Vector3.Angle(from, to);
            return Vector3.Cross(from, to).z >= 0 ? angle : 360f - angle;
        }

        /// <summary>Where a world point seen by camera appears in the world of uiCamera, on the UI plane (z 0).</summary>
        public static Vector3 GetWorldPointToUIPos(Camera camera, Camera uiCamera, Vector3 trans)
        {
            // WorldToScreenPoint puts the depth from camera in z. ScreenToWorldPoint then uses
            // that z as the depth in front of uiCamera, before z is flattened.
            Vector3 pos = uiCamera.ScreenToWorldPoint(camera.WorldToScreenPoint(trans));
            pos.z = 0;
            return pos;
        }

        /// <summary>
        /// Resets the local placement: no offset, no rotation, unit scale.
        /// </summary>
        public static void NormalTransform(RectTransform trans)
        {
            trans.localPosition = Vector3.zero;
            trans.localRotation = Quaternion.identity;
            trans.localScale = Vector3.one;
        }

        /// <summary>The four points at radius on the ground (x-z) around center: right, front, left, back.</summary>
        public static Vector3[] GetPointByCenter(float radius, Vector3 center)
        {
            return new Vector3[]
            {
                center + new Vector3(radius, 0, 0), center + new Vector3(0, 0, radius),
                center + new Vector3(-radius, 0, 0), center + new Vector3(0, 0, -radius),
            };
        }

        public static bool IsValidPoint(Vector3 point)
        {
            // A NaN or infinite component makes the sum NaN or infinite, so checking the sum
            // covers all three components at once.
            return !float.IsNaN(point.x + point.y + point.z) && !float.IsInfinity(point.x + point.y + point.z);
        }

        /// <summary>The offset from the flyer to the enemy.</summary>
        public static Vector3 GetSpacePos(Vector3 flyPos, Vector3 enemyPos)
        {
            return enemyPos - flyPos;
        }

        /// <summary>The top of an arc from start to end: the midpoint raised by height.</summary>
        public static Vector3 ComputeVerticalPos(Vector3 start, Vector3 end, float height)
        {
            // Example: start (0,0,0), end (10,0,0) and height 5 give (5,5,0).
            return (start + end) / 2f + Vector3.up * height;
        }

        /// <summary>The descendant of that name (any depth), as a RectTransform.</summary>
        public static RectTransform GetTransform(RectTransform trans, string name)
        {
            // The search includes trans itself and inactive descendants. It returns the first name
            // match in hierarchy order, or null when nothing matches.
            foreach (RectTransform t in trans.GetComponentsInChildren<RectTransform>(true))
            {
                if (t.name == name) return t;
            }
            return null;
        }

        public static string EncodeBase64(Encoding encode, string message)
        {
            // The encoding used to decode must match the one used here, or the text comes back
            // garbled.
            return Convert.ToBase64String(encode.GetBytes(message));
        }

        public static string Base64Encode(string message)
        {
            return EncodeBase64(Encoding.UTF8, message);
        }

        public static string DecodeBase64(Encoding encode, string message)
        {
            // FromBase64String throws a FormatException on text that isn't valid Base64.
            return encode.GetString(Convert.FromBase64String(message));
        }

        public static string Base64Decode(string message)
        {
            return DecodeBase64(Encoding.UTF8, message);
        }

        public static string StringToMD5(string str)
        {
            // Lower-case hex of the MD5 of the UTF-8 bytes: 32 characters.
            return Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(str)));
        }

        /// <summary>The character code of the first character.</summary>
        public static string Asc(string str)
        {
            // Uses the first UTF-16 code unit, so a character outside the Basic Multilingual Plane
            // yields its high surrogate; an empty string throws.
            return ((int)str[0]).ToString();
        }

        /// <summary>Screen pixels in design-resolution units.</summary>
        public static Vector2 PixelsToResolution(Vector2 pos)
        {
            // Example: on a 1920x1080 screen, (960,540) maps to (640,360).
            return new Vector2(pos.x * DesignWidth / Screen.width, pos.y * DesignHeight / Screen.height);
        }

        /// <summary>x, y and z in hundredths, 21 bits each (-10485.76 to 10485.75).</summary>
        public static long SeralizationVc3ToLong(Vector3 vec)
        {
            // The components become 21-bit fields at bits 42, 21 and 0. The top field ends at bit
            // 62, so the packed value stays non-negative.
            return Pack(vec.x) << 42 | Pack(vec.y) << 21 | Pack(vec.z);
        }

        public static Vector3 SeralizationLongToVc3(long vectorLong)
        {
            // Each right shift brings one field to the bottom; Unpack's mask drops the other
            // fields.
            return new Vector3(Unpack(vectorLong >> 42), Unpack(vectorLong >> 21), Unpack(vectorLong));
        }

        /// <summary>
        /// Adding 2^20 turns the signed value into an unsigned field, and values outside the range
        /// wrap through the mask. Example: 1.5 becomes 150 + 1048576 = 1048726, and Unpack gives
        /// (1048726 - 1048576) / 100 = 1.5. Rounding keeps hundredths only, so 1.234 comes back as
        /// 1.23.
        /// </summary>
        static long Pack(float f) { return (Mathf.RoundToInt(f * 100) + (1 << 20)) & 0x1FFFFF; }
        static float Unpack(long l) { return ((l & 0x1FFFFF) - (1 << 20)) / 100f; }

        /// <summary>The SHA-1 of the UTF-8 text in hex, upper case if asked.</summary>
        public static string Hash_SHA_1(string str, bool upper)
        {
            // Forty hex characters; the upper-case form is made from the lower-case one.
            string hex = Convert.ToHexStringLower(SHA1.HashData(Encoding.UTF8.GetBytes(str)));
            return upper ? hex.ToUpperInvariant() : hex;
        }

        public static string ComputeSHA1(string str)
        {
            return Hash_SHA_1(str, false);
        }

        /// <summary>Escapes text for a URL.</summary>
        public static string Bianma(string str)
        {
            // Every character outside the unreserved set is percent-encoded as UTF-8, so a space
            // becomes %20; Jiema reverses this.
            return Uri.EscapeDataString(str);
        }

        public static string Jiema(string str)
        {
            return Uri.UnescapeDataString(str);
        }

        public static string GetAccessInfo()
        {
            // Returns empty when nothing has been saved under the key.
            return PlayerPrefs.GetString(AccessInfoKey, "");
        }

        public static void SetAccessInfo(string info)
        {
            PlayerPrefs.SetString(AccessInfoKey, info);
            // Save writes to storage now rather than when the application quits.
            PlayerPrefs.Save();
        }

        public static string GetDeviceUID()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public static string GetChainID()
        {
            return AppConst.publisher_code;
        }

        public static string GetDeviceName()
        {
            return SystemInfo.deviceName;
        }

        /// <summary>The IPv4 address of the first working network interface, else empty.</summary>
        public static string GetIp()
        {
            // Only the first interface that is up and not loopback is checked. If it has no IPv4
            // unicast address, the result is empty even when a later interface has one.
            NetworkInterface ni = GetNetworkInterface();
            if (ni == null) return "";
            foreach (UnicastIPAddressInformation a in ni.GetIPProperties().UnicastAddresses)
            {
                if (a.Address.AddressFamily == AddressFamily.InterNetwork) return a.Address.ToString();
            }
            return "";
        }

        public static string GetMacAd()
        {
            NetworkInterface ni = GetNetworkInterface();
            // PhysicalAddress.ToString gives the bytes as hex digits with no separators.
            return ni == null ? "" : ni.GetPhysicalAddress().ToString();
        }

        static NetworkInterface GetNetworkInterface()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Interfaces are taken in the order the operating system lists them.
                if (ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback) return ni;
            }
            return null;
        }

        public static string GetOSName()
        {
            return SystemInfo.operatingSystemFamily.ToString();
        }

        public static string GetOSVersion()
        {
            return SystemInfo.operatingSystem;
        }

        public static string GetIDFA()
        {
            return UnityEngine.iOS.Device.advertisingIdentifier;
        }

        public static string GetIDFV()
        {
            return UnityEngine.iOS.Device.vendorIdentifier;
        }

        public static string GetResolution()
        {
            return Screen.width + "x" + Screen.height;
        }

        public static int GetPlatform()
        {
            // The integer value of the RuntimePlatform enum.
            return (int)Application.platform;
        }

        public static Vector3[] GetWorldCorners(RectTransform rect)
        {
            Vector3[] corners = new Vector3[4];
            // The corners come in world space, in the order bottom-left, top-left, top-right,
            // bottom-right.
            rect.GetWorldCorners(corners);
            return corners;
        }

        /// <summary>Clips the renderers under go to the world rect of targetMask (shader property _ClipRect).</summary>
        public static void EffectSetMask(RectTransform go, RectTransform targetMask)
        {
            Vector3[] c = GetWorldCorners(targetMask);
            // Corner 0 is bottom-left and corner 2 is top-right, so the vector holds (minX, minY,
            // maxX, maxY) of the mask, provided it isn't rotated.
            Vector4 clip = new Vector4(c[0].x, c[0].y, c[2].x, c[2].y);
            foreach (Renderer r in go.GetComponentsInChildren<Renderer>(true))
            {
                // Reading material gives each renderer its own material instance, so the clip rect
                // is set per renderer and the shared material is untouched.
                r.material.SetVector("_ClipRect", clip);
            }
        }

        public static object ToObject(string str)
        {
            // LitJson returns its JsonData tree for the text.
            return LitJson.JsonMapper.ToObject(str);
        }

        public static List<string> GetStrList()
        {
            // Each collection getter returns a new empty collection, so callers never share one.
            return new List<string>();
        }

        public static Dictionary<string, string> GetStrStrDictionary()
        {
            return new Dictionary<string, string>();
        }

        public static Dictionary<string, byte[]> GetStrByteDictionary()
        {
            return new Dictionary<string, byte[]>();
        }

        public static Dictionary<string, object> GetStrObjDictionary()
        {
            return new Dictionary<string, object>();
        }

        /// <summary>Turns \uXXXX escapes into their characters.</summary>
        public static string Unicode2String(string source)
        {
            return Regex.Replace(source, @"\\u([0-9a-fA-F]{4})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
        }

        public static CanvasGroup MustCanvasGroup(GameObject go)
        {
            return go.Must<CanvasGroup>();
        }

        public static Texture2D ScaleTexture(Texture2D source, int targetWidth, int targetHeight)
        {
            Texture2D result = new Texture2D(targetWidth, targetHeight);
            for (int y = 0; y < targetHeight; y++)
            {
                for (int x = 0; x < targetWidth; x++)
                {
                    // Nearest-neighbour sampling by integer division. Example: scaling 200 wide
                    // down to 100, target x 50 reads source x 100. GetPixel needs a readable
                    // source texture.
                    result.SetPixel(x, y, source.GetPixel(x * source.width / targetWidth, y * source.height / targetHeight));
                }
            }
            // Apply uploads the pixels set above; without it the texture would not show them.
            result.Apply();
            return result;
        }

        /// <summary>The texture scaled to width, keeping its aspect.</summary>
        public static Texture2D GetTexByTargetWidth(Texture2D texture, int width)
        {
            // Example: a 200x100 texture scaled to width 50 gets height 25.
            return ScaleTexture(texture, width, Mathf.RoundToInt((float)texture.height * width / texture.width));
        }

        /// <summary>Puts go's canvas (made if missing) at orderInLayer; with resetChildren, the canvases under it too.</summary>
        public static void SetCanvasOrder(GameObject go, int orderInLayer, bool resetChildren)
        {
            Canvas canvas = go.Must<Canvas>();
            canvas.overrideSorting = true;
            canvas.sortingOrder = orderInLayer;
            if (!resetChildren) return;
            // GetComponentsInChildren includes go itself, so its canvas is set again. Every nested
            // canvas, active or not, gets the same order as go.
            foreach (Canvas c in go.GetComponentsInChildren<Canvas>(true))
            {
                c.overrideSorting = true;
                c.sortingOrder = orderInLayer;
            }
        }

        public static void OpenUrl(string url)
        {
            Application.OpenURL(url);
        }

        public static Vector2 GetInputPosition()
        {
            // Input.mousePosition is a Vector3 in pixels; its z is dropped.
            return Input.mousePosition;
        }

        /// <summary>The scale that fits the design resolution into the screen.</summary>
        public static float GetAdaptionScale()
        {
            // The smaller ratio wins so the whole design fits. Example: 2400x1080 gives min(1.875,
            // 1.5) = 1.5.
            return Mathf.Min(Screen.width / DesignWidth, Screen.height / DesignHeight);
        }

        /// <summary>Fades the object's canvas group (made if missing) to targetAlpha over duration.</summary>
        public static Tween TweenFade(Transform trans, float duration, float targetAlpha)
        {
            return MustCanvasGroup(trans.gameObject).DOFade(targetAlpha, duration);
        }

        /// <summary>A Unix time (seconds) as local time in the format dwCode.</summary>
        public static string ConvertUTCDateTime(double dw, string dwCode)
        {
            // The cast to long truncates, so fractions below a millisecond are lost. The result is
            // shown in the local time zone.
            return DateTimeOffset.FromUnixTimeMilliseconds((long)(dw * 1000)).LocalDateTime.ToString(dwCode);
        }

        public static void TextureLoadImage(Texture2D tex, byte[] data)
        {
            // LoadImage replaces the texture's size and format with those of the PNG or JPG data.
            tex.LoadImage(data);
        }

        public static void DelFile(string path)
        {
            // File.Delete does nothing when the file is missing, but throws when its folder is
            // missing.
            File.Delete(path);
        }

        public static void DelDir(string path)
        {
            // Deletes everything under path; throws if path doesn't exist.
            Directory.Delete(path, true);
        }

        public static string ReadFile(string path)
        {
            return File.ReadAllText(path);
        }

        public static void CreateDir(string path)
        {
            // Makes any missing parent folders and does nothing if path already exists.
            Directory.CreateDirectory(path);
        }

        public static void CreateFile(string path, string con)
        {
            // Overwrites an existing file; the folder must already exist.
            File.WriteAllText(path, con);
        }
    }
}
