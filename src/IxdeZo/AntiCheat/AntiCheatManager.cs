using System;
using IxdeZo.AntiCheat.Processor;
using IxdeZo.Data;
using IxdeZo.Data.Helper;
using IxdeZo.Data.Helper.AntiCheat;
using IxdeZo.Network.ServerProtocol.UserInfoProtocols;
using IxdeZo.Network.ServerProtocol.UserInfoProtocols.Modules.UserInfoValidate;
using IxdeZo.Utility;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace IxdeZo.AntiCheat
{
    public partial class AntiCheatManager
    {
        public delegate void DetectionDelegate();

        public delegate void CheckConditionDelegate(Hashtable data);

        /// <summary>
        /// 防外挂监测方法
        /// </summary>
        public DetectionDelegate DetectionFunction;

        /// <summary>
        /// 外挂监测条件
        /// </summary>
        public CheckConditionDelegate CheckCondition;

        /// <summary>
        /// 执行检测
        /// </summary>
        public void SendSuspection(string detectionId)
        {
            HttpMessageProcessor.Instance.SendMessage(new UserInfoValidatePostProtocol((double)PlayerPackage.Instance.ArmyslotInfo.DiplayPower, detectionId));
            Console.Log("防外挂检测上报！" + detectionId);
#if TA_ENABLE
            var dict = new Dictionary<string, object>();
            dict["power"] = PlayerPackage.Instance.ArmyslotInfo.DiplayPower;
            TalkingDataProcessor.SendPlayerLevel(PlayerPackage.Instance.RoleInfo.Level);
            TalkingDataProcessor.OnEvent(detectionId, dict);
#endif
#if TD_ENABLE
            thinkingAnalytics.Track.Instance().Track(detectionId, Utility.ThinkingAnalyticsData.DictionaryToJson(Utility.ThinkingAnalyticsData.cheatingDic));
#endif
        }

        /// <summary>
        /// 开始倒计时监测
        /// </summary>
        public void EnableCheatDetection()
        {
            Coordinator.Instance.StartCoroutine(CountdownCoroutine(0));
        }

        /// <summary>
        /// 执行外挂检测方法，并开始下一次检测
        /// </summary>
        public void DoDetection()
        {
            if (EnablePlayerDetection() && DetectionFunction != null) DetectionFunction();
            EnableCheatDetection();
        }

        //倒计时
        private IEnumerator CountdownCoroutine(float delayTime)
        {
            yield return new WaitForSeconds(delayTime);
            Hashtable data = new Hashtable();
            if (CheckCondition != null) CheckCondition(data);
            RegisterData((int)CheckHelper.DetectSpeedAnomalies(data[AntiCheatDataType.IntervalTime] == null ? delayTime : (float)data[AntiCheatDataType.IntervalTime]));
        }

        public void DataEventHandler(string message, Hashtable data)
        {
            switch (message)
            {
                case EventConstDefine.AntiCheatDataEvent:
                    CheckCondition = (CheckConditionDelegate)data[EventConstHelper.DataEventToValueString(EventConstDefine.AntiCheatDataEvent)];
                    break;
            }
        }
    }
}
