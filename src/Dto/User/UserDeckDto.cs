/*
 * A deck with its owner, name and slots. TokenProperties signs Uid and DeckId, followed by each
 * detail's values. Name is not part of the token, so renaming a deck leaves its token unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Burst.Shared.Dto.User {
    /// <summary>
    /// 編成情報テーブル
    /// </summary>
    public class UserDeckDto : IPostParameter, IApiResultDto {
        /// <summary>
        /// ユーザID
        /// </summary>
        public Int32 Uid { get; set; }

        /// <summary>名前</summary>
        public String Name { get; set; }

        /// <summary>
        /// 編成情報ID
        /// </summary>
        public Int32 DeckId { get; set; }


        public UserDeckDetailDto[] UserDeckDetails { get; set; }



        /// <summary>
        /// 署名用の値を引き渡します。
        /// </summary>
        public object[] TokenProperties() {
            var values = new List<object>();
            values.Add(this.Uid);
            values.Add(this.DeckId);

            // Details are not sorted, so the same slots in a different array order produce a
            // different token. A null array adds nothing.
            if (UserDeckDetails != null) {
                values.AddRange(this.UserDeckDetails.SelectMany(x => x.TokenProperties()).ToList());
            }
            return values.ToArray();
        }

    }


}
