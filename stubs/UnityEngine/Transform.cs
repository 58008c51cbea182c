// Stand-in for UnityEngine.Transform and RectTransform (Unity engine, not available here): the parent and
// children of an object and its local and world position, rotation and scale.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum Space
    {
        World,
        Self
    }

    public class Transform : Component, IEnumerable
    {
        [NonSerialized] internal Transform parentTransform;
        [NonSerialized] internal readonly List<Transform> children = new List<Transform>();

        Vector3 _localPosition = Vector3.zero;
        Quaternion _localRotation = Quaternion.identity;
        Vector3 _localScale = Vector3.one;

        internal void CopyFrom(Transform t)
        {
            _localPosition = t._localPosition;
            _localRotation = t._localRotation;
            _localScale = t._localScale;
            parentTransform = t.parentTransform;
            children.AddRange(t.children);
            foreach (Transform child in children)
            {
                child.parentTransform = this;
            }
            if (parentTransform != null)
            {
                parentTransform.children[parentTransform.children.IndexOf(t)] = this;
            }
        }

        public virtual Vector3 localPosition
        {
            get { return _localPosition; }
            set { _localPosition = value; }
        }

        public Quaternion localRotation
        {
            get { return _localRotation; }
            set { _localRotation = value; }
        }

        public Vector3 localScale
        {
            get { return _localScale; }
            set { _localScale = value; }
        }

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); }
            set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parentTransform == null ? _localRotation : parentTransform.rotation * _localRotation; }
            set { _localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 localEulerAngles
        {
            get { return _localRotation.eulerAngles; }
            set { _localRotation = Quaternion.Euler(value); }
        }

        /// <summary>
        /// Private in this stub and read only by SetParent; Unity exposes lossyScale as a public
        /// read-only property.
        /// </summary>
        Vector3 lossyScale
        {
            get { return parentTransform == null ? _localScale : Vector3.Scale(parentTransform.lossyScale, _localScale); }
        }

        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
            set { rotation = Quaternion.LookRotation(value); }
        }

        public Vector3 up
        {
            get { return rotation * Vector3.up; }
            set { rotation = FromTo(Vector3.up, value); }
        }

        static Quaternion FromTo(Vector3 from, Vector3 to)
        {
            Vector3 axis = Vector3.Cross(from, to);
            float angle = Mathf.Atan2(axis.magnitude, Vector3.Dot(from, to)) * Mathf.Rad2Deg;
            if (axis.sqrMagnitude < 1e-12f)
            {
                axis = Vector3.right;
            }
            return Quaternion.AngleAxis(angle, axis.normalized);
        }

        public Transform parent
        {
            get { return parentTransform; }
            set { SetParent(value, true); }
        }

        public Transform root
        {
            get { return parentTransform == null ? this : parentTransform.root; }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }

        public Transform Find(string n)
        {
            Transform current = this;
            foreach (string part in n.Split('/'))
            {
                current = current.children.Find(c => c.gameObject.name == part);
                if (current == null)
                {
                    return null;
                }
            }
            return current;
        }

        public Vector3 TransformPoint(Vector3 p)
        {
            Vector3 local = _localPosition + _localRotation * Vector3.Scale(_localScale, p);
            return parentTransform == null ? local : parentTransform.TransformPoint(local);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 local = parentTransform == null ? p : parentTransform.InverseTransformPoint(p);
            Vector3 v = Quaternion.Inverse(_localRotation) * (local - _localPosition);
            return new Vector3(Div(v.x, _localScale.x), Div(v.y, _localScale.y), Div(v.z, _localScale.z));
        }

        static float Div(float a, float b)
        {
            return b == 0 ? 0 : a / b;
        }

        public void SetParent(Transform p)
        {
            SetParent(p, true);
        }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 pos = position;
            Quaternion rot = rotation;
            Vector3 scale = lossyScale;
            Detach();
            if (p != null)
            {
                AttachTo(p);
            }
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                Vector3 ps = p == null ? Vector3.one : p.lossyScale;
                _localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
            }
            if (p != null && !gameObject.isAsset && p.gameObject.isAsset)
            {
                gameObject.isAsset = true;
            }
            gameObject.UpdateActive();
        }

        internal void AttachTo(Transform p)
        {
            parentTransform = p;
            p.children.Add(this);
        }

        internal void Detach()
        {
            if (parentTransform != null)
            {
                parentTransform.children.Remove(this);
                parentTransform = null;
            }
        }

        public void Rotate(Vector3 eulers, Space relativeTo = Space.Self)
        {
            Rotate(Quaternion.Euler(eulers), relativeTo);
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            Rotate(new Vector3(xAngle, yAngle, zAngle), Space.Self);
        }

        public void Rotate(Vector3 axis, float angle, Space relativeTo)
        {
            Rotate(Quaternion.AngleAxis(angle, axis), relativeTo);
        }

        void Rotate(Quaternion q, Space relativeTo)
        {
            if (relativeTo == Space.Self)
            {
                _localRotation = _localRotation * q;
            }
            else
            {
                rotation = q * rotation;
            }
        }

        public void Translate(Vector3 translation, Space relativeTo = Space.Self)
        {
            position += relativeTo == Space.World ? translation : rotation * translation;
        }

        public void LookAt(Transform target)
        {
            LookAt(target.position, Vector3.up);
        }

        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            Vector3 dir = worldPosition - position;
            if (dir.sqrMagnitude > 0)
            {
                rotation = Quaternion.LookRotation(dir, worldUp);
            }
        }
    }

    public class RectTransform : Transform
    {
        Vector2 _sizeDelta = new Vector2(100, 100);

        /// <summary>
        /// Here it is simply localPosition's x and y; Unity measures it from the anchors rather
        /// than the parent's origin, so the two agree only where those points meet.
        /// </summary>
        public Vector2 anchoredPosition
        {
            get { return localPosition; }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }

        public Vector2 sizeDelta
        {
            get { return _sizeDelta; }
            set { _sizeDelta = value; }
        }

        /// <summary>
        /// Always centred on the origin and sized by sizeDelta; in Unity the rect's position
        /// follows the pivot and its size also follows the anchors, so they match only for a
        /// centred pivot and anchors that coincide.
        /// </summary>
        public Rect rect
        {
            get { return new Rect(-_sizeDelta.x / 2, -_sizeDelta.y / 2, _sizeDelta.x, _sizeDelta.y); }
        }
    }
}
