/*
 * Holds a QML-visible property map whose values live in a native container and, for values set
 * from .NET, also in a managed dictionary that mirrors it. Keys are stored with an upper-case
 * first letter, and dotted keys such as "a.b" reach into nested property maps. JSON can build or
 * refresh a map: nested objects become child maps, or typed objects when a QML-known "$type" is
 * named, and arrays become child maps keyed "_0", "_1", and so on. Keys missing from new JSON are
 * removed at once, or held until EndUpdate when BeginUpdate was called first, and that pending
 * list is shared down the tree of child maps.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Text;
using Ralnomex.Internal;
using Ralnomex.Internal.Qml;
using Ralnomex.Internal.Types;
using Ralnomex.Qt.Core;
using Newtonsoft.Json;

namespace Ralnomex.Qt.Qml
{
    public sealed class QQmlPropertyMap : QObject
    {
        /// <summary>
        /// Managed copy of every non-null value set through SetValue, keyed by the upper-cased key;
        /// lookups try it before the native container, and update recursion and array trimming read
        /// only this dictionary.
        /// </summary>
        readonly Dictionary<string, Object> _map = new Dictionary<string, object>();
        /// <summary>
        /// Wraps an existing native container; read-only mode stays off on this path.
        /// </summary>
        internal QQmlPropertyMap(IntPtr container, bool ownsContainer = true)
            : base(container, ownsContainer)
        {
        }
        /// <summary>
        /// Creates a new native map, parented to the given object's container or to none when
        /// parent is null.
        /// </summary>
        public QQmlPropertyMap(QObject parent = null, bool isReadOnly = false)
            : base(QQmlPropertyMapInterop.Constructor(parent != null ? parent.Container : IntPtr.Zero))
        {
            _isReadOnly = isReadOnly;
        }

        bool _isReadOnly;
        public bool IsReadOnly => _isReadOnly;

        /// <summary>
        /// In read-only mode the call only logs and returns; the key is left in place.
        /// </summary>
        public void Clear(string key)
        {
            if (_isReadOnly)
            {
                System.Console.WriteLine($"{this} in ReadOnly mode");
                return;
            }
            RemoveValue(key);
        }
        public bool Contains(string key)
        {
            return ContainsValue(key);
        }
        public int Count
        {
            get
            {
                return QQmlPropertyMapInterop.Count(Container);
            }
        }
        /// <summary>
        /// Read-only mode blocks this path and the indexer setter, but JSON updates call SetValue
        /// directly and are not blocked.
        /// </summary>
        public void Insert(string key, Object value)
        {
            if (_isReadOnly)
            {
                System.Console.WriteLine($"{this} in ReadOnly mode");
                return;
            }
            SetValue(key, value);
        }
        public bool IsEmpty
        {
            get
            {
                return QQmlPropertyMapInterop.IsEmpty(Container) != 0;
            }
        }
        /// <summary>
        /// Reads the native key list, keeps only string entries and upper-cases each first letter,
        /// so "name" is listed as "Name".
        /// </summary>
        public String[] Keys
        {
            get
            {
                using (var variantList = new NetVariantList(QQmlPropertyMapInterop.Keys(Container), true))
                {
                    return variantList.ToObjects().OfType<String>().Select(s => UppercaseFirst(s)).ToArray();
                }
            }
        }
        public int Size
        {
            get
            {
                return QQmlPropertyMapInterop.Size(Container);
            }
        }
        public Object Value(String key)
        {
            return GetValue(key);
        }
        public object this[string key]
        {
            get
            {
                return Value(key);
            }
            set
            {
                Insert(key, value);
            }
        }
        public void ClearAll()
        {
            if (_isReadOnly)
            {
                System.Console.WriteLine($"{this} in ReadOnly mode");
                return;
            }
            ClearAllValues();
        }

        /// <summary>
        /// Snapshot of keys still waiting to be removed by EndUpdate; null means no update is open,
        /// and SetValue takes each key out as it is written.
        /// </summary>
        List<String> _removeKeys;
        /// <summary>
        /// A second call while an update is open returns at once and keeps the first snapshot;
        /// child maps in _map, other than this map itself, open their own updates.
        /// </summary>
        public void BeginUpdate()
        {
            if (_removeKeys != null)
                return;

            _removeKeys = new List<string>(Keys);
            _map.Values.OfType<QQmlPropertyMap>().Where(map => map != this).ToList().ForEach(propertyMap =>
            {
                propertyMap.BeginUpdate();
            });
        }
        /// <summary>
        /// The field is cleared before any removal, so a repeated or nested call finds null and
        /// does nothing; only keys not written since BeginUpdate are removed, then each child map
        /// closes its own update.
        /// </summary>
        public void EndUpdate()
        {
            var removeKeys = _removeKeys;
            _removeKeys = null;

            if (removeKeys != null)
            {
                foreach (var key in removeKeys)
                {
                    RemoveValue(key);
                }

                _map.Values.OfType<QQmlPropertyMap>().Where(map => map != this).ToList().ForEach(propertyMap =>
                {
                    propertyMap.EndUpdate();
                });
            }
        }
        /// <summary>
        /// Returns the updated map, or a new one when updated is null; if the JSON names a
        /// QML-known type, the typed object is not returned and the result is updated, possibly
        /// null.
        /// </summary>
        public static QQmlPropertyMap FromJson(string json, QQmlPropertyMap updated = null, bool isReadOnly = false)
        {
            var result = updated;
            // Passing true when updated already has an open update makes a newly created map join
            // that update.
            var propertyMap = ObjectFromJson(json, result, isReadOnly, result?._removeKeys != null) as QQmlPropertyMap;
            if (propertyMap != null)
                result = propertyMap;
            return result;
        }

        /// <summary>
        /// A QML-known "$type" yields a Newtonsoft-deserialized object; otherwise the given map is
        /// reused, or a new one is made, and filled from the JSON.
        /// </summary>
        internal static object ObjectFromJson(string json, object updated, bool isReadOnly, bool beginUpdate)
        {
            var type = GetTypeFromJson(json);
            if (type != null)
            {
                return JsonConvert.DeserializeObject(json, type);
            }

            var propertyMap = updated as QQmlPropertyMap ?? new QQmlPropertyMap(isReadOnly: isReadOnly);

            if (beginUpdate)
                propertyMap.BeginUpdate();

            propertyMap.UpdateFromJson(json);
            return propertyMap;
        }
        public void UpdateFromJson(string json)
        {
            // Without an open update, a local copy of the current keys tracks what this JSON
            // leaves out, and those keys are removed at the end; during an update, removals wait
            // for EndUpdate.
            var removeKeys = _removeKeys == null ? new List<string>(Keys) : null;

            void UpdateKey(string updateKey)
            {
                if (removeKeys != null)
                {
                    removeKeys.Remove(updateKey);
                }
                else
                {
                    _removeKeys?.Remove(updateKey);
                }
            }

            // isStart marks that the outer object has been entered, so only later StartObject
            // tokens are treated as nested values.
            string currentKey = "";
            bool isStart = false;
            var reader = new JsonTextReader(new System.IO.StringReader(json));

            while (reader.Read())
            {
                var tokenType = reader.TokenType;
                if (tokenType == JsonToken.StartObject)
                {
                    if (isStart)
                    {
                        if (!string.IsNullOrEmpty(currentKey))
                        {
                            var sb = new StringBuilder();
                            using (var textWriter = new JsonTextWriter(new System.IO.StringWriter(sb)))
                            {
                                textWriter.Formatting = Newtonsoft.Json.Formatting.Indented;
                                // WriteToken copies the whole nested object and moves the reader
                                // to its EndObject, so the outer loop resumes after the child and
                                // the break below fires only for the outer object.
                                textWriter.WriteToken(reader);
                            }
                            // Passing the current value lets an existing child map be refreshed in
                            // place instead of replaced.
                            var value = ObjectFromJson(sb.ToString(), GetValue(currentKey), IsReadOnly, _removeKeys != null);
                            UpdateKey(SetValue(currentKey, value));
                            currentKey = "";
                        }
                    }
                    else
                    {
                        isStart = true;
                    }
                }
                else if (tokenType == JsonToken.EndObject)
                {
                    break;
                }
                else if (tokenType == JsonToken.PropertyName)
                {
                    currentKey = reader.Value as string;
                    continue;
                }
                else if (tokenType == JsonToken.StartArray)
                {
                    // An array becomes a child map; an existing one at the key is reused so its
                    // elements update in place.
                    var childPropertyMap = GetValue(currentKey) as QQmlPropertyMap;
                    if (childPropertyMap == null)
                    {
                        childPropertyMap = new QQmlPropertyMap(isReadOnly: IsReadOnly);
                        if (_removeKeys != null)
                            childPropertyMap.BeginUpdate();
                    }
                    UpdateKey(SetValue(currentKey, childPropertyMap));
                    int index = 0;
                    // Elements are keyed by position, for example [10, {"x":1}] gives "_0" = 10
                    // and "_1" = a map; a JSON null has no reader value and is skipped without
                    // using an index.
                    while (reader.Read() && reader.TokenType != JsonToken.EndArray)
                    {
                        if (reader.TokenType == JsonToken.StartObject)
                        {
                            var sb = new StringBuilder();
                            using (var textWriter = new JsonTextWriter(new System.IO.StringWriter(sb)))
                            {
                                textWriter.Formatting = Newtonsoft.Json.Formatting.Indented;
                                textWriter.WriteToken(reader);
                            }
                            var value = ObjectFromJson(sb.ToString(), childPropertyMap.GetValue($"_{index}"), IsReadOnly, _removeKeys != null);
                            childPropertyMap.SetValue($"_{index}", value);
                            index++;
                        }
                        else if (reader.Value != null)
                        {
                            childPropertyMap.SetValue($"_{index}", reader.Value);
                            index++;
                        }
                    }
                    // Drops trailing elements left from a longer earlier array: after two
                    // elements, "_2", "_3" and onward are removed while _map still holds them.
                    while (childPropertyMap._map.ContainsKey($"_{index}"))
                    {
                        childPropertyMap.RemoveValue($"_{index}");
                        index++;
                    }
                    continue;
                }

                // Scalar property values are set here; a JSON null has no reader value, so its key
                // is not written and stays pending removal.
                if (reader.Value != null && !string.IsNullOrEmpty(currentKey))
                {
                    UpdateKey(SetValue(currentKey, reader.Value));
                    currentKey = "";
                }
            }

            if (removeKeys != null)
            {
                foreach (var key in removeKeys)
                {
                    Console.WriteLine($"!!!Removing key: {key}");
                    RemoveValue(key);
                }
            }
        }

        /// <summary>
        /// Only direct properties of the outermost object are searched, and the scan stops at the
        /// first nested object, so "$type" counts only if it comes before any nested object.
        /// </summary>
        public static Type GetTypeFromJson(string json)
        {
            var jsonTextReader = new JsonTextReader(new System.IO.StringReader(json));
            bool started = false;
            bool isPropertyName = false;
            string typeName = "";
            while (jsonTextReader.Read())
            {
                var tokenType = jsonTextReader.TokenType;
                if (tokenType == JsonToken.PropertyName)
                {
                    if (!started)
                        continue;
                    isPropertyName = false;
                    if (jsonTextReader.Value as string == "$type")
                    {
                        isPropertyName = true;
                    }
                }
                if (tokenType == JsonToken.String)
                {
                    if (!started)
                        continue;
                    if (isPropertyName)
                    {
                        typeName = jsonTextReader.Value as string;
                        break;
                    }
                }
                if (tokenType == JsonToken.StartObject)
                {
                    if (started)
                        break;
                    started = true;
                }
                if (tokenType == JsonToken.EndObject)
                {
                    break;
                }
            }

            if (!string.IsNullOrEmpty(typeName))
            {
                // Only a type that QML already knows is made from the JSON; an object that names
                // any other type is read as a property map.
                var type = Type.GetType(typeName);
                // For {"$type":"Ns.Foo, Asm"} the name "Ns.Foo, Asm" is resolved, and the type is
                // returned only if NetTypeManager has type info for it.
                return type != null && NetTypeManager.HasTypeInfo(type) ? type : null;
            }
            return null;
        }

        /// <summary>
        /// Resolves dotted keys one level at a time: "a.b.c" reads "A", then asks that map for
        /// "b.c"; if the first value is not a map, that first value is returned as is.
        /// </summary>
        Object GetValue(String key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            var keyParts = key.Split('.');
            key = UppercaseFirst(keyParts[0]);
            var value = GetValueInternal(key);
            if (keyParts.Length > 1)
            {
                // sub property
                if (value is QQmlPropertyMap map)
                {
                    var subKey = string.Join(".", keyParts, 1, keyParts.Length - 1);
                    value = map.GetValue(subKey);
                }
            }
            return value;
        }
        /// <summary>
        /// Returns the upper-cased top-level key that was written, which UpdateFromJson uses to
        /// mark the key as kept; an empty or null key returns unchanged and nothing is stored.
        /// </summary>
        internal string SetValue(String key, Object value)
        {
            if (string.IsNullOrEmpty(key))
            {
                return key;
            }
            var keyParts = key.Split('.');
            key = UppercaseFirst(keyParts[0]);

            _removeKeys?.Remove(key);

            // For "a.b", an existing map at "A" gets "b" set inside it and this map is left
            // untouched; a missing map is created, joins any open update, receives "b", and is
            // then stored here under "A".
            if (keyParts.Length > 1)
            {
                // sub property
                var map = GetValueInternal(key) as QQmlPropertyMap;
                var isNewValue = false;
                if (map == null)
                {
                    map = new QQmlPropertyMap(isReadOnly: IsReadOnly);

                    if (_removeKeys != null)
                        map.BeginUpdate();
                    
                    isNewValue = true;
                }
                var subKey = string.Join(".", keyParts, 1, keyParts.Length - 1);
                map.SetValue(subKey, value);
                if (isNewValue)
                {
                    value = map;
                }
                else
                {
                    // the sub property has been set
                    return key;
                }
            }
            IntPtr variant_container = IntPtr.Zero;
            if (value != null)
            {
                // A null value removes the managed entry and sends a zero container to the native
                // Insert.
                _map[key] = value;

                var variant = NetVariant.From(value);
                if (variant.VariantType == NetVariantType.Object)
                {
                    // Object variants are marked as managed-owned before the container is handed
                    // to the native map.
                    variant.IsManagedOwnership = true;
                }
                variant_container = variant.Container;
            }
            else
            {
                _map.Remove(key);
            }
            QQmlPropertyMapInterop.Insert(Container, key, variant_container);

            return key;
        }

        /// <summary>
        /// Checks the managed dictionary first; otherwise the native value is wrapped in an owned
        /// NetVariant and converted to an object.
        /// </summary>
        Object GetValueInternal(String key)
        {
            key = UppercaseFirst(key);
            if (_map.TryGetValue(key, out var value))
            {
                return value;
            }
            return new NetVariant(QQmlPropertyMapInterop.Value(Container, key), true)?.AsObject();
        }
        /// <summary>
        /// Only keys present in _map are removed from both sides and logged; a key known only to
        /// the native container is left unchanged.
        /// </summary>
        void RemoveValue(String key)
        {
            key = UppercaseFirst(key);
            if (_map.TryGetValue(key, out var oldValue))
            {
                _map.Remove(key);
                QQmlPropertyMapInterop.Clear(Container, key);
                System.Console.WriteLine($"Remove: '{key}', OldValue: '{oldValue}'");
            }
        }
        bool ContainsValue(String key)
        {
            key = UppercaseFirst(key);
            if (_map.ContainsKey(key))
                return true;
            return QQmlPropertyMapInterop.Contains(Container, key) != 0;
        }
        /// <summary>
        /// Goes through the native key list and removes each key with RemoveValue.
        /// </summary>
        internal void ClearAllValues()
        {
            foreach (var key in Keys)
            {
                RemoveValue(key);
            }
        }

        /// <summary>
        /// With a prefix, writes one QML-style line per leaf, for example prefix "root." gives
        /// "root.name: x" and "root.child.a: 1"; without one, writes a nested brace block.
        /// </summary>
        public void Dump(string prefix = null)
        {
            var sb = new StringBuilder();
            if (!string.IsNullOrEmpty(prefix))
            {
                GetInfoQmlInternal(sb, prefix);
            }
            else
            {
                GetInfoInternal(sb, 0);
            }
            Console.WriteLine();
            Console.WriteLine(sb.ToString());
        }
        void GetInfoQmlInternal(StringBuilder sb, string prefix)
        {
            foreach (var key in Keys)
            {
                // Keys are listed upper-cased, so the first letter is lowered again to match the
                // names QML code uses.
                var lowerKey = LowercaseFirst(key);
                var value = GetValue(key);
                if (value is QQmlPropertyMap childPropertyMap)
                {
                    childPropertyMap.GetInfoQmlInternal(sb, $"{prefix}{lowerKey}.");
                }
                else
                {
                    sb.AppendLine($"{prefix}{lowerKey}: {value}");
                }
            }
        }
        void GetInfoInternal(StringBuilder sb, int offset)
        {
            sb.AppendLine("{");
            var keys = Keys;
            for (int i = 0; i < keys.Length; i++)
            {
                var key = keys[i];
                // Each level indents two more spaces than its parent, and a child map's block
                // starts on the same line as its key.
                sb.Append(new string(' ', offset + 2) + key + ": ");

                var value = GetValue(key);
                if (value is QQmlPropertyMap childPropertyMap)
                {
                    childPropertyMap.GetInfoInternal(sb, offset + 2);
                }
                else
                {
                    sb.Append($"{value}");
                }
                if (i != keys.Length - 1)
                {
                    sb.AppendLine(",");
                }
                sb.AppendLine();
            }
            sb.Append(new string(' ', offset) + "}");
        }
        /// <summary>
        /// Changes only the first character, using the current culture: "name" becomes "Name", and
        /// "_0" stays the same because "_" has no upper case.
        /// </summary>
        internal static string UppercaseFirst(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            return text[0].ToString().ToUpper() + text.Substring(1);
        }

        internal static string LowercaseFirst(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            return text[0].ToString().ToLower() + text.Substring(1);
        }
    }
}
