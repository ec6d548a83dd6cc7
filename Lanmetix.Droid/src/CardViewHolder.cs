/*
 * Holds the views found in one inflated card layout, so each view is looked up only once per
 * holder rather than on every bind.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Refractored.Controls;

namespace Lanmetix.Droid
{
    public class CardViewHolder : RecyclerView.ViewHolder
    {

        public ImageView ImageLeft { get; private set; }

        public ImageView ImageRight { get; private set; }

        public TextView HeaderName { get; private set; }

        public TextView HeaderNameSecond { get; private set; }

        public TextView Caption { get; private set; }

        /// <summary>
        /// The container that CardViewAdapater empties and then refills with row views on each
        /// bind.
        /// </summary>
        public LinearLayout linerlayout { get; private set; }


        public CardViewHolder(View itemView) : base(itemView)
        {
            HeaderName = itemView.FindViewById<TextView>(Resource.Id.headerinside);
            ImageLeft = itemView.FindViewById<ImageView>(Resource.Id.imgleft);
            ImageRight = itemView.FindViewById<ImageView>(Resource.Id.imgRight);
            HeaderNameSecond = itemView.FindViewById<TextView>(Resource.Id.headerinside1);

            linerlayout = itemView.FindViewById<LinearLayout>(Resource.Id.llgrouped);
        }
    }
}
