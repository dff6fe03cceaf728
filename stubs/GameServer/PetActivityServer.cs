// Stand-in for the game server's pet activity rank (see GameServer.cs). The data file's
// "petActivityRank" holds the rivals' scores the rank starts from ({HeroUUID, HeroName, Score});
// the store keeps each hero's last score.
//  - "petActivityRank" {HeroUUID, HeroName, Score}: keeps the hero's score and answers {RankList:
//    every score, highest first, each with its Rank; MyRank: the hero's}.
using System.Collections.Generic;
using System.Linq;
using LitJson;

namespace GameServer
{
    public partial class Server
    {
        private JsonData PetActivityRank(JsonData request)
        {
            JsonData scores = World("petActivityRank");
            string hero = request["HeroUUID"].ToString();
            JsonData mine = Find(scores, "HeroUUID", hero);
            if (mine == null)
            {
                mine = new JsonData();
                mine["HeroUUID"] = hero;
                scores.Add(mine);
            }
            mine["HeroName"] = request["HeroName"];
            mine["Score"] = request["Score"];
            Keep();
            // Equal scores keep the order they were kept in.
            List<JsonData> ranked = scores.Cast<JsonData>().OrderByDescending(line => (int)line["Score"]).ToList();
            var answer = new JsonData();
            answer["RankList"] = Array();
            for (int i = 0; i < ranked.Count; i++)
            {
                JsonData line = Wire(ranked[i]);
                line["Rank"] = i + 1;
                answer["RankList"].Add(line);
                if (ranked[i]["HeroUUID"].ToString() == hero)
                    answer["MyRank"] = i + 1;
            }
            return answer;
        }
    }
}
