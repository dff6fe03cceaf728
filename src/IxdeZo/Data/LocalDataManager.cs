using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IxdeZo.Utils;
using UnityEngine;

namespace IxdeZo.Data
{
    /// <summary>
    /// Runs the data phases of the game. Every method that carries [SingletonData] on a Singleton
    /// or MonoSingleton is gathered by phase, and a phase runs its methods after the ones they
    /// name as dependencies.
    /// </summary>
    public class LocalDataManager : Singleton<LocalDataManager>
    {
        public Dictionary<string, List<DataAttriClass>> DataAttriClasses { get; set; }

        public LocalDataManager()
        {
            DataAttriClasses = new Dictionary<string, List<DataAttriClass>>();
        }

        /// <summary>
        /// Gathers the [SingletonData] methods of every singleton class in the game by phase.
        /// </summary>
        public void InitDataAttri()
        {
            foreach (Type type in typeof(LocalDataManager).Assembly.GetTypes())
            {
                if (type.IsAbstract || !IsSingleton(type))
                    continue;
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    var attribute = method.GetCustomAttribute<SingletonDataAttribute>();
                    if (attribute == null || method.DeclaringType != type)
                        continue;
                    if (!DataAttriClasses.ContainsKey(attribute.Stage))
                        DataAttriClasses[attribute.Stage] = new List<DataAttriClass>();
                    DataAttriClasses[attribute.Stage].Add(new DataAttriClass
                    {
                        ClassType = type,
                        Method = method,
                        Stage = attribute.Stage,
                        Dependencies = attribute.Dependencies
                    });
                }
            }
            foreach (List<DataAttriClass> list in DataAttriClasses.Values)
                list.Sort((a, b) => string.CompareOrdinal(a.FullName, b.FullName));
        }

        /// <summary>
        /// Reports a dependency that names no method of its phase, and throws when the
        /// dependencies of a phase go round in a circle, since no order can honour them.
        /// </summary>
        public void CheckConflict()
        {
            foreach (var phase in DataAttriClasses)
            {
                foreach (DataAttriClass data in phase.Value)
                    foreach (string dependency in data.Dependencies)
                        if (!phase.Value.Exists(d => d.FullName == dependency))
                            Debug.LogError(data.FullName + " waits for " + dependency + ", which is no " + phase.Key + " method");
                Order(phase.Key);
            }
        }

        public void InitData()
        {
            Run("Init");
        }

        public void InitEventListener()
        {
            Run("InitEventListener");
        }

        public void InitAllDataForNewHero()
        {
            SetHeroBasedData(User.Me.CurHero.HeroType);
            Run("NewHeroData");
            OnNewDataCreated();
        }

        /// <summary>A new hero's data, just made, is saved at once.</summary>
        public void OnNewDataCreated()
        {
            SaveAllData();
        }

        public void SaveAllData()
        {
            User.Me.CurHero.SaveHeroData();
            PlayerPrefs.Save();
        }

        public void LoadAllData()
        {
            SetHeroBasedData(User.Me.CurHero.HeroType);
            Run("LoadData");
        }

        /// <summary>Picks the data that differs by the hero's class: the refine table.</summary>
        public void SetHeroBasedData(HeroType heroType)
        {
            Singleton<EquipRefineManager>.Instance.GetTableBasedOnHeroType(heroType);
        }

        /// <summary>Forgets the gathered methods.</summary>
        public void ResetData()
        {
            DataAttriClasses.Clear();
        }

        /// <summary>Gathers and checks the methods anew.</summary>
        public void Refresh()
        {
            ResetData();
            InitDataAttri();
            CheckConflict();
        }

        /// <summary>
        /// The methods of a phase, each after the ones it depends on; otherwise in name order.
        /// </summary>
        private List<DataAttriClass> Order(string stage)
        {
            var ordered = new List<DataAttriClass>();
            List<DataAttriClass> all;
            if (!DataAttriClasses.TryGetValue(stage, out all))
                return ordered;
            var visiting = new HashSet<DataAttriClass>();
            foreach (DataAttriClass data in all)
                Visit(data, all, ordered, visiting);
            return ordered;
        }

        private void Visit(DataAttriClass data, List<DataAttriClass> all, List<DataAttriClass> ordered, HashSet<DataAttriClass> visiting)
        {
            if (ordered.Contains(data))
                return;
            if (!visiting.Add(data))
                throw new InvalidOperationException("The " + data.Stage + " dependencies of " + data.FullName + " go round in a circle");
            foreach (string dependency in data.Dependencies)
            {
                DataAttriClass first = all.Find(d => d.FullName == dependency);
                if (first != null)
                    Visit(first, all, ordered, visiting);
            }
            visiting.Remove(data);
            ordered.Add(data);
        }

        private void Run(string stage)
        {
            Debug.Log("Phase " + stage);
            foreach (DataAttriClass data in Order(stage))
            {
                Debug.Log("[" + stage + "] " + data.FullName);
                object instance = data.ClassType.GetProperty("Instance", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy).GetValue(null);
                try
                {
                    data.Method.Invoke(instance, null);
                }
                catch (TargetInvocationException e)
                {
                    throw new InvalidOperationException(data.FullName + " failed", e.InnerException);
                }
            }
        }

        private static bool IsSingleton(Type type)
        {
            for (Type t = type.BaseType; t != null; t = t.BaseType)
                if (t.IsGenericType && (t.GetGenericTypeDefinition() == typeof(Singleton<>) || t.GetGenericTypeDefinition() == typeof(MonoSingleton<>)))
                    return true;
            return false;
        }
    }
}
