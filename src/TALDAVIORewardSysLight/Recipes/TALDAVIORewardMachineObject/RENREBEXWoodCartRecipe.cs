/*
 * Makes a Wood Cart available for 4 reward tokens at the TALDAVIORewardMachineObject. The
 * constructor fills the recipe list, sets zero experience, and sets Basic Engineering labor and
 * craft time. It then calls Initialize and registers the family with the crafting table, keeping
 * that order so registration sees the finished setup.
 */
using System.Collections.Generic;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.Shared.Networking;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Interactions.Interactors;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Property;
using Eco.Gameplay.Systems.Message;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Mods.TechTree;
using Eco.Simulation;
using Eco.Simulation.Types;
using Eco.Simulation.Time;
using Eco.World;
using Eco.World.Blocks;

namespace Eco.Mods.TALDAVIORewardLight
{
    public class RENREBEXWoodCartRecipe : RecipeFamily
    {
        public RENREBEXWoodCartRecipe()
        {
            
            // A craft takes 4 TALDAVIORewardTokenItem and yields 1 WoodCartItem. The true flag
            // makes the 4 static, so skills do not change it.
            this.Recipes = new List<Recipe> 
			{

                new Recipe(
"WoodCart",
Localizer.DoStr("Wood Cart"),
new IngredientElement[]
{
new IngredientElement(typeof(TALDAVIORewardTokenItem), 4, true),
},
new CraftingElement[]
{
    new CraftingElement<WoodCartItem>(1),
}
)
			};
            this.ExperienceOnCraft = 0;
            // Labor has a 10-calorie base, tied to Basic Engineering.
            this.LaborInCalories = CreateLaborInCaloriesValue(10f, typeof(BasicEngineeringSkill));
			// The base time is 5 minutes, adjusted by Basic Engineering and its focused and
			// parallel speed talents.
			this.CraftMinutes = CreateCraftTimeValue(typeof(RENREBEXWoodCartRecipe), 5, typeof(Eco.Mods.TechTree.BasicEngineeringSkill),typeof(Eco.Mods.TechTree.BasicEngineeringFocusedSpeedTalent),typeof(Eco.Mods.TechTree.BasicEngineeringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Wood Cart"), typeof(RENREBEXWoodCartRecipe));
            // This final step places the recipe on the reward machine's crafting table.
            CraftingComponent.AddRecipe(typeof(TALDAVIORewardMachineObject), this);
        }
    }
}
